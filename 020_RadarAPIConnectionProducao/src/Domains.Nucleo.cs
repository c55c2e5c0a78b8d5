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
