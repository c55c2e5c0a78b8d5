/*
 * Mutable record holding a TipoArmaDeFogo Tipo and three free-text strings: Serie, Cano,
 * Descricao.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaItemRateioArma
    {
        public TipoArmaDeFogo Tipo { get; set; }

        public string Serie { get; set; }

        public string Cano { get; set; }

        public string Descricao { get; set; }
    }
}
