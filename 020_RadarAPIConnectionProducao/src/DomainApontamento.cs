/*
 * Connects the Apontamento production domain to WKDomainBase. It reports its domain type code,
 * answers both reads and id lookups with null, and keeps a pointing type set through
 * SetTipoApontamento. On both disposal paths, ExecuteFinalizer runs before control passes to
 * base.Dispose.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados;
using Apontamento = Radar.API.Model.Producao.Dados.Apontamento;

namespace Radar.API.Connection.Producao
{
	public partial class DomainApontamento : WKDomainBase
	{
        private void ExecuteDisposer()
        {
            ExecuteFinalizer();
        }

        /// <summary>
        /// Only stores the value; none of the overrides in this class read it, so it does not
        /// change what they return.
        /// </summary>
        public void SetTipoApontamento(Apontamento.TipoApontamento eTipoApontamento)
        {
            m_eTipoApontamento = eTipoApontamento;
        }

        #region Inherited Methods
        /// <summary>
        /// Returns null whatever the ids and flags, so a read through this domain gives back no
        /// records.
        /// </summary>
        protected override WKBaseParaDados[] OnRead(WKDMC[] vecId, ulong ullFlags)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any filter, so an id search through this domain finds nothing.
        /// </summary>
        protected override WKDMC[] OnFindIds(WKBaseFiltro data)
        {
            return null;
        }

        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.Apontamento;
        }
        #endregion
            
        #region Dispose Metodos
        protected override void Dispose(bool blnDisposing)
        {
            // Each branch calls base.Dispose from a finally block, so base cleanup still runs if
            // the local step throws.
            if (blnDisposing)
            {
                try
                {
                    ExecuteDisposer();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ExecuteFinalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }
}
