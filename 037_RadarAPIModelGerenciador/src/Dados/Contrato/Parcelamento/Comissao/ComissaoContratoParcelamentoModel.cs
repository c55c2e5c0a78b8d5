/*
 * Ties one representative id to two commission settings of the same shape, one for Faturamento and
 * one for Recebimento.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento.Comissao
{
    public class ComissaoContratoParcelamentoModel
    {
        public string IdRepresentante { get; set; }
        public ComissaoFaturamentoRecebimentoModel Faturamento { get; set; }
        public ComissaoFaturamentoRecebimentoModel Recebimento { get; set; }
    }
    public class ComissaoFaturamentoRecebimentoModel
    {
        public double PercentualComissao { get; set; }
        public bool ProvisionarComissao { get; set; }
        /// <summary>
        /// Nothing here derives ValorComissao from PercentualComissao; both values are stored
        /// exactly as set.
        /// </summary>
        public double ValorComissao { get; set; }
    }
}
