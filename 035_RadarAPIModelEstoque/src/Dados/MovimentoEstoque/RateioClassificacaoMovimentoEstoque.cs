/*
 * Apportionment for one classification, holding its list of managerial relationships.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public class RateioClassificacaoMovimentoEstoque
    {
        public string IdClassificacao { get; set; }
        public List<RelacionamentoGerencialMovimentoEstoque> RelacionamentosGerenciais { get; set; }
    }
}
