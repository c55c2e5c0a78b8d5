/*
 * Binds the EnsaioProduto domain to WKDomainBase. It supplies the domain type code and extends
 * disposal so that ExecuteFinalizer runs ahead of the base class's own cleanup on both paths.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados;

namespace Radar.API.Connection.Producao
{
	public partial class DomainEnsaioProduto : WKDomainBase
	{
        private void ExecuteDisposer()
        {
            ExecuteFinalizer();
        }

        #region Inherited Methods

        /// <summary>
        /// Constant for every instance: the EnsaioProduto member of DomainType, cast to uint for
        /// the base class.
        /// </summary>
        protected override uint OnGetDomainType()
        {
            return (uint)Model.Producao.DomainType.EnsaioProduto;
        }
        #endregion

        #region Dispose Metodos
        protected override void Dispose(bool blnDisposing)
        {
            if (blnDisposing)
            {
                // If ExecuteDisposer throws, the finally still calls base.Dispose(true) before the
                // exception propagates.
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
