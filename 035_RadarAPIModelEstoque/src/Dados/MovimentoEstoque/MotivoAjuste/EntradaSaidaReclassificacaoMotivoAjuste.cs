/*
 * Extra data for a reclassification correction: the movement it refers to.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque.MotivoAjuste
{
    public class EntradaSaidaReclassificacaoMotivoAjuste
    {
        public string IdMovimentoEstoque { get; set; }
    }
}
