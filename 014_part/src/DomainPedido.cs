using Radar.API.Connection;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Core;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Handler for record type 1002 (Pedido): the orders, their pre-calculation, cancelling and the
    /// tracking (acompanhamento) marks. The code returned below must match its case in DomainFactory.
    /// </summary>
    public partial class DomainPedido : WKDomainBase
    {
        protected override uint OnGetDomainType()
        {
            return 1002u;
        }

        /// <summary>
        /// Pre-calculation of orders that are not written: each order comes back with its items'
        /// totals and taxes, the order totals and the amount to pay worked out by the core.
        /// </summary>
        public WKBaseParaDados[] OnPreCalculo(WKBaseParaDados[] vecData)
        {
            var vecRet = new WKBaseParaDados[vecData.Length];
            for (int i = 0; i < vecData.Length; i++)
            {
                var pedido = (PedidoModel)vecData[i];
                CalculaPedido(pedido);
                vecRet[i] = pedido;
            }
            return vecRet;
        }

        /// <summary>
        /// Cancels the order of the id: it stays, marked cancelled with the time of the
        /// cancelling, or is discarded (deleted) when the cancelling asks for it.
        /// </summary>
        public void OnCancelar(ref WKDMC id, PedidoCancelamento cancelamento)
        {
            var pedido = LePedido(id);
            if (cancelamento != null && cancelamento.DescartarOrcamento)
            {
                Delete(id);
                return;
            }

            pedido.Situacao = TipoSituacaoPedido.Cancelado;
            pedido.DataHoraCancelamento = DateTime.Now;
            foreach (var item in pedido.Itens ?? new List<PedidoItem>())
                item.Cancelado = true;

            WKBaseParaDados data = pedido;
            Write(ref data);
        }

        /// <summary>
        /// Marks (Apontar) or unmarks (Desfazer) the situations of the order's tracking processes,
        /// of the whole order (Apontamentos) and of its items (ApontamentosItens, by
        /// NumeroAcompanhamento), and writes the order.
        /// </summary>
        public void UpdateAcompanhamentoPedido(WKDMC id, AcompanhamentoPedidoModel acompanhamento)
        {
            var pedido = LePedido(id);
            var idUsuario = GetUsuario().ToString();

            if (acompanhamento?.Apontamentos != null)
            {
                pedido.Acompanhamento ??= new PedidoAcompanhamento();
                pedido.Acompanhamento.Processos ??= new List<PedidoAcompanhamentoProcesso>();
                foreach (var apontamento in acompanhamento.Apontamentos)
                {
                    var situacao = GetSituacao(pedido.Acompanhamento.Processos, apontamento.IdProcesso, apontamento.IdSituacao);
                    Aponta(situacao, apontamento.Operacao, apontamento.DataHoraApontamento, apontamento.IdInformacaoComplementar, apontamento.Observacoes, idUsuario);
                }
            }

            if (acompanhamento?.ApontamentosItens != null)
            {
                foreach (var apontamento in acompanhamento.ApontamentosItens)
                {
                    var item = pedido.AcompanhamentosItens?.FirstOrDefault(a => a.NumeroAcompanhamento == apontamento.NumeroAcompanhamento);
                    if (item == null)
                        throw new WKDadosErro($"Acompanhamento {apontamento.NumeroAcompanhamento} não encontrado no pedido {id.ToStringId()}.");
                    item.Processos ??= new List<PedidoAcompanhamentoProcesso>();
                    var situacao = GetSituacao(item.Processos, apontamento.IdProcesso, apontamento.IdSituacao);
                    Aponta(situacao, apontamento.Operacao, apontamento.DataHoraApontamento, apontamento.IdInformacaoComplementar, apontamento.Observacoes, idUsuario);
                }
            }

            WKBaseParaDados data = pedido;
            Write(ref data);
        }

        private PedidoModel LePedido(WKDMC id)
        {
            if (Read(id) is not PedidoModel pedido)
                throw new WKDadosErro($"Pedido {id.ToStringId()} não encontrado.");
            return pedido;
        }

        private static PedidoAcompanhamentoProcessoSituacao GetSituacao(List<PedidoAcompanhamentoProcesso> processos, string idProcesso, string idSituacao)
        {
            var processo = processos.FirstOrDefault(p => p.IdProcesso == idProcesso);
            if (processo == null)
            {
                processo = new PedidoAcompanhamentoProcesso { IdProcesso = idProcesso, Situacoes = new List<PedidoAcompanhamentoProcessoSituacao>() };
                processos.Add(processo);
            }
            processo.Situacoes ??= new List<PedidoAcompanhamentoProcessoSituacao>();
            var situacao = processo.Situacoes.FirstOrDefault(s => s.IdSituacao == idSituacao);
            if (situacao == null)
            {
                situacao = new PedidoAcompanhamentoProcessoSituacao { IdSituacao = idSituacao };
                processo.Situacoes.Add(situacao);
            }
            return situacao;
        }

        private static void Aponta(PedidoAcompanhamentoProcessoSituacao situacao, AcompanhamentoPedidoOperacao operacao, DateTime? dataHora, string idInformacaoComplementar, string observacoes, string idUsuario)
        {
            if (operacao == AcompanhamentoPedidoOperacao.Desfazer)
            {
                situacao.Apontado = false;
                situacao.DataHoraApontamento = default;
                situacao.IdUsuarioApontamento = null;
                situacao.Observacoes = observacoes;
                situacao.IdInformacaoComplementar = idInformacaoComplementar;
            }
            else
            {
                situacao.Apontado = true;
                situacao.DataHoraApontamento = dataHora ?? DateTime.Now;
                situacao.IdUsuarioApontamento = idUsuario;
                situacao.Observacoes = observacoes;
                situacao.IdInformacaoComplementar = idInformacaoComplementar;
            }
            situacao.DataHoraGravacao = DateTime.Now;
            situacao.IdUsuarioGravacao = idUsuario;
        }
    }
}
