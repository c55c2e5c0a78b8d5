/*
 * A disposable class with an empty constructor and the standard dispose pattern. It holds no state
 * of its own, and its Dispose(bool) body is empty, so disposing releases nothing unless a derived
 * class overrides Dispose(bool).
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;

namespace FenleZaIntegracaoSistemasTerceiros
{
    public class VALTANOMiddleWareIntegracaoSistemasTerceiros : IDisposable
    {
        private const string ApplicationJson = "application/json";
        private const string ApplicationOctet = "application/octet-stream";
        private const string TextOfx = "text/ofx";

        /// <summary>
        ///     Construtor padrão da classe VALTANOMiddleWareIntegracaoSistemasTerceiros.
        /// </summary>
        public VALTANOMiddleWareIntegracaoSistemasTerceiros()
        {
        }

        #region IDisposable Members

        /// <summary>
        ///     Referência: https://msdn.microsoft.com/pt-br/library/b1yfkh5e(v=vs.110).aspx
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Referência: https://msdn.microsoft.com/pt-br/library/b1yfkh5e(v=vs.110).aspx
        /// </summary>
        public void Dispose()
        {
            // Passing true tells an override that this is an explicit Dispose call, so it may
            // release managed objects as well as unmanaged ones.
            Dispose(true);
            // Tells the garbage collector not to run a finalizer for this object, since disposal
            // has already run.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
