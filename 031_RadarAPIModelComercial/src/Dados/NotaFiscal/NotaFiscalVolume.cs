/*
 * Packing volume. Quantity and both weights are nullable decimals, so null stays distinct from
 * zero.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalVolume
    {
        public decimal? Quantidade { get; set; }
        public string Especie { get; set; }
        public string Marca { get; set; }
        public string NumeroInicial { get; set; }
        public decimal? PesoBruto { get; set; }
        public decimal? PesoLiquido { get; set; }
    }
}
