/*
 * Groups the account apportionment lines of one relationship.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    public class RelacionamentoGerencialMovimentoEstoque
    {
        public List<RateioGerencialMovimentoEstoque> RateiosGerenciais { get; set; }
    }
}
