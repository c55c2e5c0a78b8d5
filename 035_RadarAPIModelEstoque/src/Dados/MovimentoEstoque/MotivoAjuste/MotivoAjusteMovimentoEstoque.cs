/*
 * One adjustment reason on a stock movement: a quantity, the reason type, and one optional
 * complement object per kind of correction. Nothing in this class ties the value of Motivo to
 * which complement is filled, so callers must keep them consistent.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class MotivoAjusteMovimentoEstoque
    {
        /// <summary>
        /// The quantity belongs to this reason, separate from the movement's own Quantidade.
        /// </summary>
        public double Quantidade { get; set; }
        public TipoMotivoAjuste Motivo { get; set; }
        public ProducaoInternaMotivoAjuste ComplementoMotivoCorrecaoProducaoInterna { get; set; }
        public ConsumoProducaoInternaMotivoAjuste ComplementoMotivoCorrecaoConsumoProducaoInterna { get; set; }
        public ConsumoReprocessoReparoMotivoAjuste ComplementoMotivoCorrecaoConsumoReprocessoReparo { get; set; }
        public SaidaDesmonteMotivoAjuste ComplementoMotivoCorrecaoSaidaDesmonte { get; set; }
        public EntradaDesmonteMotivoAjuste ComplementoMotivoCorrecaoEntradaDesmonte { get; set; }
        /// <summary>
        /// A single complement type serves both the exit and entry reclassification reasons.
        /// </summary>
        public EntradaSaidaReclassificacaoMotivoAjuste ComplementoMotivoCorrecaoSaidaEntradaReclassificacao { get; set; }
    }
}
