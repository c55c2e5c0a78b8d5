using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelvoVio.ConsultaCNPJReceita;
using WelvoVio.Properties;
using WelvoVio.QualificacaoCadastralBrowser.Dados;
using WelvoVio.SicalcWebBrowser.Dados;

namespace WelvoVio
{
    /// <summary>
    /// Objeto WKBrowser acessado via COM: leva cada invocação à rotina indicada pelo identificador.
    /// </summary>
    [ComVisible(true)]
    [Guid("3C0D2F4B-8E1A-4F6B-9D27-5A4E1B7C9F30")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WelvoVio.WKBrowser")]
    public class WKBrowser : IWKBrowser
    {
        /// <summary>Emissão do DARF no SicalcWeb.</summary>
        public const int ROTINA_SICALC_WEB = 1;
        /// <summary>Consulta da qualificação cadastral do trabalhador.</summary>
        public const int ROTINA_QUALIFICACAO_CADASTRAL = 2;
        /// <summary>Comprovante de inscrição e situação cadastral do CNPJ.</summary>
        public const int ROTINA_CONSULTA_CNPJ = 3;

        /// <summary>
        /// The windowed routines return "" once their window is closed; the CNPJ routine returns
        /// the DadosJsonRetornoInformacaoCNPJ JSON ("" when the proof page was never reached); a
        /// refused argument list returns the inconsistency found.
        /// </summary>
        public string InvocaBrowser(string[] parametros, int identificadorRotina)
        {
            switch (identificadorRotina)
            {
                case ROTINA_SICALC_WEB:
                    using (SicalcWebBrowser.SicalcWebBrowser browser = new SicalcWebBrowser.SicalcWebBrowser(parametros))
                    {
                        browser.ShowDialog();
                    }
                    return "";

                case ROTINA_QUALIFICACAO_CADASTRAL:
                    DadosQualificacaoCadastral dados = new DadosQualificacaoCadastral(parametros);
                    if (!QualificacaoCadastralBrowser.TrataParametrosQualificacaoCadastral.VerificaArgumentosQualificacaoCadastral(dados, out string inconsistencia))
                    {
                        return inconsistencia;
                    }
                    using (QualificacaoCadastralBrowser.QualificacaoCadastralBrowser browser = new QualificacaoCadastralBrowser.QualificacaoCadastralBrowser(dados))
                    {
                        browser.ShowDialog();
                    }
                    return "";

                case ROTINA_CONSULTA_CNPJ:
                    return ConsultaCnpj(parametros);
            }

            return string.Format("Rotina {0} não encontrada.", identificadorRotina);
        }

        /// <summary>
        /// Opens the request page (with the CNPJ argument, when given, in the query string) and
        /// waits for the proof page. The query runs off this thread, so a caller with a message
        /// loop cannot deadlock it.
        /// </summary>
        private static string ConsultaCnpj(string[] parametros)
        {
            string cnpj = "";
            foreach (string parametro in parametros)
            {
                int pos = parametro.IndexOf(':');
                if (pos > 0 && parametro.Substring(0, pos).ToUpper() == DadosSicalcWeb.CNPJ_SACADO)
                {
                    cnpj = parametro.Substring(pos + 1);
                }
            }

            string urlSolicitacao = Settings.Default.UrlSolicitacaoCnpj;
            if (!string.IsNullOrEmpty(cnpj))
            {
                urlSolicitacao += "?cnpj=" + Uri.EscapeDataString(cnpj);
            }

            using (EdgeCdpConsultaCnpj consulta = new EdgeCdpConsultaCnpj())
            {
                return Task.Run(() => consulta.ExecutaConsultaAsync(urlSolicitacao, Settings.Default.UrlComprovanteCnpj, CancellationToken.None))
                    .GetAwaiter().GetResult();
            }
        }
    }
}
