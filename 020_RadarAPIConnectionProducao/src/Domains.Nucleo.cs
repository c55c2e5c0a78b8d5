using Radar.API.Model.Core;
using Radar.API.Model.Producao;
using Radar.API.Model.Producao.Dados.Apontamento;
using Radar.API.Model.Producao.Dados.ApontamentoEfetuado;
using Radar.API.Model.Producao.Dados.OrdemProducao;
using Apontamento = Radar.API.Model.Producao.Dados.Apontamento;

namespace Radar.API.Connection.Producao
{
    // The other halves of the partial Domain* classes of Producao: they hold no native data of
    // their own, so ExecuteFinalizer has nothing to free.

    public partial class DomainOrdemProducao
    {
        private void ExecuteFinalizer()
        {
        }
    }

    public partial class DomainApontamento
    {
        /// <summary>
        /// Kind of apontamento this domain records (SetTipoApontamento).
        /// </summary>
        private Apontamento.TipoApontamento m_eTipoApontamento;

        private void ExecuteFinalizer()
        {
        }

        /// <summary>
        /// Records the apontamento, of the kind set with SetTipoApontamento, and keeps it as the core
        /// does: an apontamento efetuado of the same order, operation, process, horario, dates, quantity,
        /// comment and supplementary information, in the branch of its order, whose type is the kind
        /// converted by name (ProcessoIntermediario is 0 here, 1 there).
        /// </summary>
        protected override WKDadosErro OnWrite(WKBaseParaDados data)
        {
            var apontamento = (ApontamentoModel)data;
            apontamento.TipoApontamento = m_eTipoApontamento;
            var erro = base.OnWrite(apontamento);
            if (erro.TemErro())
                return erro;

            WKBaseParaDados efetuado = new ApontamentoEfetuadoModel
            {
                IdFilial = (GetDomain((uint)DomainType.OrdemProducao, Module.Producao).Read(apontamento.IdOrdemProducao) as OrdemProducaoModel)?.IdFilial,
                IdOrdemProducao = apontamento.IdOrdemProducao,
                IdOperacao = apontamento.IdOperacao,
                IdProcesso = apontamento.IdProcesso,
                IdHorario = apontamento.IdHorario,
                DataInicio = apontamento.DataInicio,
                DataFim = apontamento.DataFim,
                Quantidade = apontamento.Quantidade,
                Comentario = apontamento.Comentarios,
                IdInfoSuplementar1 = apontamento.InformacoesSuplementares?.IdInformacaoSuplementar1,
                IdInfoSuplementar2 = apontamento.InformacoesSuplementares?.IdInformacaoSuplementar2,
                IdInfoSuplementar3 = apontamento.InformacoesSuplementares?.IdInformacaoSuplementar3,
                Tipo = Enum.Parse<TipoApontamentoEfetuado>(m_eTipoApontamento.ToString()),
            };
            GetDomain((uint)DomainType.ApontamentoEfetuado, Module.Producao).Write(ref efetuado);
            return erro;
        }
    }

    public partial class DomainDesenvolvimentoProduto
    {
        private void ExecuteFinalizer()
        {
        }
    }

    public partial class DomainEnsaioProduto
    {
        private void ExecuteFinalizer()
        {
        }
    }
}
