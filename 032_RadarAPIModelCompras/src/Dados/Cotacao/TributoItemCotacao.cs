/*
 * Holds one tax line on a quoted price: which tax, its rate, amount and unit amount, reduction and
 * increase percentages, and an optional origin code.
 */
namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class TributoItemCotacao
    {
        public TipoTributoItemCotacao Tributo { get; set; }
        public double PercentualReducao { get; set; }
        public double PercentualAcrescimo { get; set; }
        public bool IpiNaBaseCalculoIcms { get; set; }
        public double Aliquota { get; set; }
        public double Valor { get; set; }
        public double ValorUnitario { get; set; }
        public double PercentualReducaoOpInternaSt { get; set; }
        /// <summary>
        /// CodigoOrigemIcms is nullable, so null stays distinct from a code of 0.
        /// </summary>
        public int? CodigoOrigemIcms { get; set; }
    }
}
