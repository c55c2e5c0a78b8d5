// Stands in for the native ERP core's stock balance (not in the repository): the core kept the
// balance of each item per place. Here the balance is worked out plainly from the movements that
// were written: the entries into the place minus the exits from it (a transfer leaves its origin
// and enters its destination), for the same item (product and grade items). A place belongs to one
// branch, so the place alone tells the branch (a transfer carries no branch of its own).
using Radar.API.Connection;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;

namespace Radar.API.Connection.Estoque
{
    public partial class DomainMovimentoEstoque
    {
        private const TipoOperacaoMovimentoEstoque Entradas =
            TipoOperacaoMovimentoEstoque.AjusteDeEntrada | TipoOperacaoMovimentoEstoque.AjustePositivoInventario |
            TipoOperacaoMovimentoEstoque.Entrada | TipoOperacaoMovimentoEstoque.EntradaDaProducao |
            TipoOperacaoMovimentoEstoque.EntradaPorDesmonte | TipoOperacaoMovimentoEstoque.EntradaPorReclassificacao |
            TipoOperacaoMovimentoEstoque.EntradaPorTransferencia | TipoOperacaoMovimentoEstoque.EstornoDeSaidaPorDevolucao |
            TipoOperacaoMovimentoEstoque.RetornoReprocessoReparo;

        private static bool EhEntrada(TipoOperacaoMovimentoEstoque operacao)
        {
            return (operacao & Entradas) != 0;
        }

        /// <summary>
        /// Balance of an item in a place, from the movements written.
        /// </summary>
        public double GetSaldo(string idLocal, ProdutoServicoModel item)
        {
            var ids = RadarCore.Registros.BuscaIds(GetEmpresa(), OnGetDomainType(), null, null);
            double saldo = 0;
            foreach (var data in Read(ids))
            {
                if (data is not MovimentoEstoqueModel movimento || !MesmoItem(movimento.Item, item))
                    continue;

                if (EhEntrada(movimento.Operacao))
                {
                    if (movimento.IdLocalDestino == idLocal)
                        saldo += movimento.Quantidade;
                }
                else
                {
                    if (movimento.IdLocalOrigem == idLocal)
                        saldo -= movimento.Quantidade;
                    // a transfer between places enters its destination
                    if (movimento.Operacao == TipoOperacaoMovimentoEstoque.SaidaPorTransferencia && movimento.IdLocalDestino == idLocal)
                        saldo += movimento.Quantidade;
                }
            }
            return saldo;
        }

        private static bool MesmoItem(ProdutoServicoModel a, ProdutoServicoModel b)
        {
            return a?.Id == b?.Id && a?.IdItemGrade1 == b?.IdItemGrade1 && a?.IdItemGrade2 == b?.IdItemGrade2 && a?.IdItemGrade3 == b?.IdItemGrade3;
        }
    }
}
