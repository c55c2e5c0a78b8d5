/*
 * Totals of a note: product value and discount, freight, insurance and accessory expenses, the
 * total and net note values, and bases and amounts for ICMS, FCP, IPI, PIS and COFINS.
 */
using Radar.API.Model.Comercial.Dados.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalTotal
    {
        /// <summary>
        /// The amounts for products, discount, freight, insurance, accessory expenses and dispensed
        /// ICMS are decimal, while the note and tax totals are double. C# has no implicit
        /// conversion between the two, so mixed arithmetic needs explicit casts.
        /// </summary>
        public decimal ValorTotalProdutos { get; set; }
        public decimal ValorDescontoProdutos { get; set; }
        /// <summary>
        /// The percentage is a double while the matching amount is a decimal.
        /// DescontoProdutosEmPercentual is nullable, so null is a third state beside true and
        /// false.
        /// </summary>
        public double PercentualDescontoProdutos { get; set; }
        public bool? DescontoProdutosEmPercentual { get; set; }
        /// <summary>
        /// Null when unset, which stays distinct from Emitente = 0.
        /// </summary>
        public TipoIndicadorDespesasPorContaNf? DespesasPorConta { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorDespesasAcessorias { get; set; }
        public double ValorTotalNotaFiscal { get; set; }
        public double ValorLiquidoNotaFiscal { get; set; }
        public double BaseCalculoIcms { get; set; }
        public double ValorIsentasIcms { get; set; }
        public double ValorOutrasIcms { get; set; }
        public double ValorIcms { get; set; }
        public double ValorFcp { get; set; }
        /// <summary>
        /// Decimal, unlike the double ICMS values around it, so combining them needs a cast.
        /// </summary>
        public decimal ValorIcmsDispensado { get; set; }
        public double ValorIcmsSuframa { get; set; }
        public double ValorIcmsUfDestino { get; set; }
        public double ValorIcmsUfRemetente { get; set; }
        public double ValorFcpUfDestino { get; set; }
        public double BaseCalculoCreditoIcmsSimplesNacional { get; set; }
        public double ValorCreditoIcmsSimplesNacional { get; set; }
        public double BaseCalculoIcmsSt { get; set; }
        public double ValorIcmsSt { get; set; }
        public double ValorFcpSt { get; set; }
        public double BaseCalculoIpi { get; set; }
        public double ValorIsentasIpi { get; set; }
        public double ValorOutrasIpi { get; set; }
        public double ValorIpi { get; set; }
        public double ValorIpiDevolvido { get; set; }
        public double BaseCalculoPisProdutos { get; set; }
        public double ValorPisProdutos { get; set; }
        public double ValorPisStProdutos { get; set; }
        public double BaseCalculoCofinsProdutos { get; set; }
        public double ValorCofinsProdutos { get; set; }
        public double ValorCofinsStProdutos { get; set; }
        public double ValorTotalAproximadoTributos { get; set; }
    }
}
