/*
 * Reference to an order by Id and Numero, both held as strings.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalPedido
    {
        public string Id { get; set; }
        public string Numero { get; set; }
    }
}
