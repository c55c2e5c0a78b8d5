using Radar.API.Connection;
using Radar.API.Model.Compras.Dados.OrdemCompra;
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Connection.Compras
{
    /// <summary>
    /// Handler for record type 2002 (OrdemCompra): the purchase orders, their cancelling and the
    /// undoing of it. The code returned below must match its case in DomainFactory.
    /// </summary>
    public class DomainOrdemCompra : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Compras.DomainType.OrdemCompra;
        }

        /// <summary>
        /// A new order starts pending: what each item asks for and was not yet attended or
        /// cancelled is pending.
        /// </summary>
        protected override WKDadosErro OnWrite(WKBaseParaDados data)
        {
            if (data is OrdemCompraModel ordem && string.IsNullOrEmpty(ordem.Id))
            {
                if (ordem.SituacaoAtendimento == 0)
                    ordem.SituacaoAtendimento = TipoSituacaoAtendimentoOrdemCompra.Pendente;
                foreach (var item in ordem.Itens ?? new List<ItemOrdemCompra>())
                    item.QuantidadePendente = item.QuantidadeSolicitada - item.QuantidadeAtendida - item.QuantidadeCancelada;
            }
            return base.OnWrite(data);
        }

        /// <summary>
        /// Cancels the order: what is still pending of each item becomes cancelled and the order
        /// is marked Cancelada. The justification is added to the complements of the order's history.
        /// </summary>
        public void OnCancelar(ref WKDMC id, JustificativaCancelamentoOrdemCompra cancelamento)
        {
            var ordem = LeOrdem(id);
            if (ordem.SituacaoAtendimento == TipoSituacaoAtendimentoOrdemCompra.Cancelada)
                throw new WKDadosErro($"Ordem de compra {id.ToStringId()} já cancelada.");

            foreach (var item in ordem.Itens ?? new List<ItemOrdemCompra>())
            {
                item.QuantidadeCancelada = item.QuantidadePendente;
                item.QuantidadePendente = 0;
            }
            ordem.SituacaoAtendimento = TipoSituacaoAtendimentoOrdemCompra.Cancelada;
            if (!string.IsNullOrEmpty(cancelamento?.Justificativa))
            {
                ordem.Historico ??= new HistoricoMovimentoModel();
                ordem.Historico.Complementos ??= new List<string>();
                ordem.Historico.Complementos.Add(cancelamento.Justificativa);
            }

            WKBaseParaDados data = ordem;
            Write(ref data);
        }

        /// <summary>
        /// Undoes the cancelling: the cancelled quantities are pending again and the order's
        /// situation comes back from what was attended (Pendente, ParcialmenteAtendida or Atendida).
        /// </summary>
        public void OnDesfazerCancelamento(ref WKDMC id)
        {
            var ordem = LeOrdem(id);
            if (ordem.SituacaoAtendimento != TipoSituacaoAtendimentoOrdemCompra.Cancelada)
                throw new WKDadosErro($"Ordem de compra {id.ToStringId()} não está cancelada.");

            var itens = ordem.Itens ?? new List<ItemOrdemCompra>();
            foreach (var item in itens)
            {
                item.QuantidadePendente += item.QuantidadeCancelada;
                item.QuantidadeCancelada = 0;
            }

            if (itens.Count > 0 && itens.All(i => i.QuantidadePendente <= 0))
                ordem.SituacaoAtendimento = TipoSituacaoAtendimentoOrdemCompra.Atendida;
            else if (itens.Any(i => i.QuantidadeAtendida > 0))
                ordem.SituacaoAtendimento = TipoSituacaoAtendimentoOrdemCompra.ParcialmenteAtendida;
            else
                ordem.SituacaoAtendimento = TipoSituacaoAtendimentoOrdemCompra.Pendente;

            WKBaseParaDados data = ordem;
            Write(ref data);
        }

        private OrdemCompraModel LeOrdem(WKDMC id)
        {
            if (Read(id) is not OrdemCompraModel ordem)
                throw new WKDadosErro($"Ordem de compra {id.ToStringId()} não encontrada.");
            return ordem;
        }
    }
}
