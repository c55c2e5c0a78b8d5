using System.Threading.Tasks;
using WelvoVio.QualificacaoCadastralBrowser.Dados;

namespace WelvoVio.QualificacaoCadastralBrowser
{
    /// <summary>
    /// Abre a consulta de qualificação cadastral do eSocial para o trabalhador informado; os
    /// dados já foram conferidos por TrataParametrosQualificacaoCadastral.
    /// </summary>
    public class QualificacaoCadastralBrowser : WelvoVio
    {
        private const string LINK_CONSULTA = "https://consultacadastral.inss.gov.br/Esocial/pages/qualificacao/qualificar.xhtml";

        private DadosQualificacaoCadastral dadosQualificacaoCadastral { get; set; }

        public QualificacaoCadastralBrowser(DadosQualificacaoCadastral dados)
        {
            this.dadosQualificacaoCadastral = dados;
            this.InitBrowser();
        }

        protected override async Task InitBrowser()
        {
            await base.InitBrowser();

            this.Text = "Qualificação Cadastral - " + this.dadosQualificacaoCadastral.Nome;
            webView21.CoreWebView2.Navigate(LINK_CONSULTA);
        }
    }
}
