/*
 * Salesperson or representative reference that holds only an Id string.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalVendedorRepresentante
    {
        public string Id { get; set; }
    }
}
