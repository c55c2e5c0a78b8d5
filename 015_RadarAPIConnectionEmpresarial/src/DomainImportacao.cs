using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Importacao;

namespace Radar.API.Connection.Empresarial
{
    /// <summary>
    /// Record kind identified to the connection layer by type code 6051.
    /// </summary>
    public class DomainImportacao : WKDomainBase
    {
        public DomainImportacao()
            : base()
        {
        }

        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                // The finally makes base.Dispose run even if local cleanup throws. The disposing
                // path also runs the unmanaged cleanup.
                try
                {
                    this.DisposeManaged();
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
                    this.DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private void DisposeManaged()
        {
            this.DisposeUnmanaged();
        }

        private void DisposeUnmanaged()
        {
        }

        /// <summary>
        /// Changing this value changes which kind the connection layer treats this class as.
        /// </summary>
        protected override uint OnGetDomainType()
        {
            return 6051U;
        }

        /// <summary>
        /// Hands a (scanned) file to the core's import: the import is registered with its start time
        /// and status Inicializando, and gets its Id; the core runs it from there.
        /// </summary>
        public void ImportaArquivo(ImportacaoModel importacao)
        {
            importacao.DataHoraInicio = DateTime.Now;
            importacao.StatusImportacao = StatusImportacao.Inicializando;
            WKBaseParaDados data = importacao;
            Write(ref data);
        }
    }
}
