using Radar.API.Connection;
using Radar.API.Model.Core;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;

namespace Radar.API.Connection.Estoque
{
    /// <summary>
    /// Handler for record type 7002 (MovimentoEstoque): entries, exits, transfers between places and
    /// the automatic inventory adjustment. The code returned below must match its case in
    /// DomainFactory.
    /// </summary>
    public partial class DomainMovimentoEstoque : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 7002u;
        }

        /// <summary>
        /// A new movement made here comes from the Estoque module and moves the stock of one place
        /// (IdLocal): an entry the destination place, an exit or a transfer the origin place. The
        /// automatic inventory adjustment carries the counted quantity: it is written as the
        /// positive or negative adjustment of the difference between that count and the place's
        /// balance.
        /// </summary>
        protected override WKDadosErro OnWrite(WKBaseParaDados data)
        {
            if (data is MovimentoEstoqueModel movimento && string.IsNullOrEmpty(movimento.Id))
            {
                if (movimento.Origem == 0)
                    movimento.Origem = TipoOrigemMovimentoEstoque.Estoque;

                if (movimento.Operacao == TipoOperacaoMovimentoEstoque.AjusteAutomaticoInventario)
                {
                    var diferenca = movimento.Quantidade - GetSaldo(movimento.IdLocalOrigem, movimento.Item);
                    if (diferenca >= 0)
                    {
                        movimento.Operacao = TipoOperacaoMovimentoEstoque.AjustePositivoInventario;
                        movimento.IdLocalDestino = movimento.IdLocalOrigem;
                    }
                    else
                    {
                        movimento.Operacao = TipoOperacaoMovimentoEstoque.AjusteNegativoDeInventario;
                    }
                    movimento.Quantidade = Math.Abs(diferenca);
                }

                movimento.IdLocal = EhEntrada(movimento.Operacao) ? movimento.IdLocalDestino : movimento.IdLocalOrigem;
                movimento.ValorTotal = Math.Round(movimento.Quantidade * movimento.ValorUnitario, 2);
            }
            return base.OnWrite(data);
        }
    }
}
