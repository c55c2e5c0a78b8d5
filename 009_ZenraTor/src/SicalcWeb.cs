/*
 * Drives an embedded WebView2 browser through one of three web flows, chosen by the generation
 * option given to the constructor. The first fills the Sicalc calculator for each DARF record and
 * emits the guides. The second fills a single state GRPR guide. The third logs into e-CAC,
 * searches paid DARFs with their composition and rewrites the input file with the results. The
 * constructor parses the input file, and for DARF also a pipe-separated revenue-code table, into
 * fields. FormLoad creates the browser and opens the start page, and NavegacaoCompleta runs after
 * every page load, picks the step from the current URL and injects JavaScript. Because each page
 * load re-enters that same handler, progress lives in instance and static fields (emissoes,
 * darfProx, emitiudownload, m_bRealizouPesquisa, m_usContConsultaCompECAC), and steps are paced
 * with fixed sleeps rather than by awaiting every script.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenraTor
{
    public class SicalcWeb : Form
    {
        //Variaveis diversas
        string m_sArquivo = "";
        /// <summary>
        /// Path of the revenue-code table read by LeArquivosCodigoSicalc; it is only used in the
        /// two DARF modes.
        /// </summary>
        string m_sArquivoCodigos = "";
        /// <summary>
        /// Set once in the constructor. Every handler branches on it, so it decides which URLs and
        /// which input layout are expected.
        /// </summary>
        eOPCAO_GERACAO m_OpGeracao;
        /// <summary>
        /// Index of the DARF record being filled. The calculation loop sets it before calling
        /// ExecutaBlocoObservacao, which takes no index of its own and reads the record through
        /// this field.
        /// </summary>
        int m_hPosicao = 0;
        /// <summary>
        /// Row suffix used to build the listagemDARF_ctlNN ids of the e-CAC result grid. Scanning
        /// starts at 2, and each parsed row gets the current value as its NumeroDocumento before it
        /// advances. Because it is a field, a later scan continues after the last row read.
        /// </summary>
        int m_nDarf = 2;
        /// <summary>
        /// Text read after the "CNPJ: &lt;/strong&gt;" label on the e-CAC result page;
        /// MontaResultadosECAC writes it as the first line of the export.
        /// </summary>
        string cnpjFilialEcac = "";

        /// <summary>
        /// One entry per input line in the DARF modes; it stays null in the other modes, so only
        /// DARF paths may touch it.
        /// </summary>
        List<DadosDarf> m_dadosDarf = null;
        /// <summary>
        /// Filled from the first input line in GRPR mode, plus the due date taken from the
        /// constructor's third argument.
        /// </summary>
        DadosGRPR m_dadosGRPR = null;
        /// <summary>
        /// Created here so the e-CAC branches can read it even before a file is parsed.
        /// LeDadosArquivo replaces it once per line, so the last line of the file wins.
        /// </summary>
        DadosAcessoECAC m_dadosECAC = new DadosAcessoECAC();

        /// <summary>
        /// Counts records whose Calcular button was clicked. The calculation loop stops once it
        /// equals the record count. It is static, so the count is shared by every instance in the
        /// process.
        /// </summary>
        static int emissoes = 0;
        /// <summary>
        /// Set when the page asks for a new window or after EmiteGuiasDarf ends. Once true, DARF
        /// navigations only pause, and in multi-company runs they end the application.
        /// </summary>
        static bool emitiudownload = false;
        /// <summary>
        /// Becomes true on the calculation page; Redimen then leaves a 25-pixel margin beside the
        /// browser.
        /// </summary>
        static bool paginaCalculo = false;
        static int countRequest = 0;
        /// <summary>
        /// Index of the next row of the #cts result table to click. Emission starts only while it
        /// is 0, so the guides are emitted once per process even if the calculation page loads
        /// again.
        /// </summary>
        static int darfProx = 0;
        /// <summary>
        /// Reset for each record from whether the quota fieldset has a #tipoPA element. The value
        /// and Calcular steps then target either fldQuota or fldPrincipal.
        /// </summary>
        static bool utilizaQuotas = false;
        /// <summary>
        /// Keyed by CodigoPrincipal. Dictionary.Add throws on a duplicate code in the table file.
        /// </summary>
        IDictionary<int, ARQUIVO_SICALC> MapaCodigos = null;
        /// <summary>
        /// Reset on each visit to the result list page.
        /// </summary>
        bool m_bEncontrouComposicao = false;
        /// <summary>
        /// Keeps the search form from being submitted more than once when the search page completes
        /// navigation again.
        /// </summary>
        bool m_bRealizouPesquisa = false;
        /// <summary>
        /// Becomes true once the grid parse has stored at least one document. After that the result
        /// page skips re-scanning and only walks the compositions.
        /// </summary>
        bool m_bEncontrouDocumentos = false;
        /// <summary>
        /// True only when the constructor's fourth argument is exactly "S"; it makes the process
        /// exit after a DARF download.
        /// </summary>
        bool m_bVariasEmpresas = false;

        //Urls auxiliares
        string m_sUrlInicial = "https://cav.receita.fazenda.gov.br/autenticacao/login";
        /// <summary>
        /// These addresses are compared with the browser's current source. Most branches need an
        /// exact match, including any query string. The gov.br login prefix is only tested with
        /// Contains, and its query part is carried over to the certificate login.
        /// </summary>
        string m_sUrlGovBr = "https://sso.acesso.gov.br/login";
        string m_sUrlCalculo = "https://cav.receita.fazenda.gov.br/ecac/";
        string m_sUrlPesquisa = "https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/Default.aspx";
        string m_sUrlResultados = "https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/PagtoWebList.aspx";
        string m_sUrlResultadosComposicao = "https://cav.receita.fazenda.gov.br/Servicos/ATFLA/PagtoWeb.app/PagtoWebListComp.aspx";

        //Acesso ao ECAC
        List<DadosRegistroECAC> array = new List<DadosRegistroECAC>();
        int m_usContRegistrosECAC = 2; 
        /// <summary>
        /// Number of the document whose composition is handled next. It starts at 2 to match the
        /// first grid row. It advances by one when a composition page is parsed or when a row has
        /// no composition button. At array.Count + 2 every document has been visited.
        /// </summary>
        int m_usContConsultaCompECAC = 2;
        /// <summary>
        /// Maps a document number to the lines of its composition page. A document with an empty
        /// composition still gets an entry holding an empty list.
        /// </summary>
        IDictionary<long, List<DadosRegistroECAC>> MapaRegistrosEcac = null;

        // *** Construtor ***
        public SicalcWeb(string sArquivo, string opcaoGeracao, string sArquivoCodigo, string variasEmpresas)
        {
            // Convert.ToUInt16 throws for non-numeric text, so a bad option fails before any file
            // is read.
            m_OpGeracao = (eOPCAO_GERACAO)Convert.ToUInt16(opcaoGeracao);

            if (variasEmpresas == "S")
                m_bVariasEmpresas = true;
            else
                m_bVariasEmpresas = false;

            // Both DARF modes share the record list and the code table; they differ only in how
            // LeDadosDARF slices each line.
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                m_dadosDarf = new List<DadosDarf>();
                MapaCodigos = new Dictionary<int, ARQUIVO_SICALC>();
                m_sArquivo = sArquivo;
                //Em caso de processamento em lote os caminhos .txt são passados como @
                m_sArquivo = m_sArquivo.Replace("@", "");
                // The code table path is only taken from the third argument in the DARF modes; in
                // GRPR mode that argument carries a due date instead.
                m_sArquivoCodigos = sArquivoCodigo;

                // The list and map must already exist, because LeDadosArquivo adds to m_dadosDarf
                // and the code table fills MapaCodigos.
                LeDadosArquivo();

                // This return, and the one below, leave the constructor before InitializeComponent
                // runs.
                if (m_dadosDarf.Count == 0)
                {
                    MessageBox.Show("Não existem registros a serem emitidos.");
                    return;
                }

                // The table is only read when there are records to emit. A missing file or a
                // malformed line throws from here, because this reader has no try block.
                LeArquivosCodigoSicalc();

                if (MapaCodigos.Count == 0)
                {
                    MessageBox.Show("Problema no arquivo de código de receitas, favor encaminhar a produtora para análise.");
                    return;
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
            {
                m_dadosGRPR = new DadosGRPR();
                // The GRPR due date comes from the constructor's third argument, not from the
                // file. ExecutaGRPR matches it against the payment-date options.
                m_dadosGRPR.DmaVencimento = sArquivoCodigo;
                m_sArquivo = sArquivo;

                // In GRPR mode only the first line of the file is parsed.
                LeDadosArquivo();
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                m_sArquivo = sArquivo;
                this.Text = "Portal e-CAC";
                // The composition map is created only in e-CAC mode, which is the only mode that
                // fills it.
                MapaRegistrosEcac = new Dictionary<long, List<DadosRegistroECAC>>();
                LeDadosArquivo();
            }

            // The raw option string is passed on so the designer code can set the window name and
            // title when it is "2".
            InitializeComponent(opcaoGeracao);

            // The DARF window gets a fixed size and position. AutoScroll is switched off and back
            // on, with horizontal scrolling disabled in between.
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                this.Height = 700;
                this.Width = 1100;
                MyWebView.Width = this.Size.Width - 10;
                MyWebView.Height = this.Size.Height;
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new System.Drawing.Point(50, 50);
                this.AutoScroll = false;
                HorizontalScroll.Enabled = false;
                this.AutoScroll = true;
            }
            else this.AutoScroll = false;
        }

        // *** Logica da Aplicação ***
        string DefineOpcaoTipoPA(string DMA_DataFinal)
        {
            // Builds the quarter label that the Sicalc #tipoPA list shows, from a "dd/mm/yyyy"
            // date. Months 1–3 map to quarter 1, 4–6 to 2, 7–9 to 3 and 10–12 to 4. A date with
            // month 05 and year Y gives "TR - 02/Y". A month outside 1–12 leaves the quarter at 0,
            // which gives "00". Fewer than three '/'-separated parts throws.
            int x = 0;
            int mes = 0;
            int opcaomes =-1;
            string[] datasplit = DMA_DataFinal.Split('/');

            opcaomes = int.Parse(datasplit[1]);

            if (opcaomes >= 1 && opcaomes <= 3) mes = 1;
            else if (opcaomes >= 4 && opcaomes <= 6) mes = 2;
            else if (opcaomes >= 7 && opcaomes <= 9) mes = 3;
            else if (opcaomes >= 10 && opcaomes <= 12) mes = 4;
            // The same variable is reused for the year part, the third segment of the split.
            opcaomes = int.Parse(datasplit[2]);
            x = opcaomes;
            string opcao = "TR - ";
            // A "0" is always added because the quarter is a single digit.
            opcao += "0" + mes.ToString() + "/" + x.ToString();

            return opcao;
        }

        /// <summary>
        /// Scans every table entry and compares CodigoPrincipal. A false result makes the
        /// calculation loop show a message and stop handling the page.
        /// </summary>
        bool verificaOpcaoReceita(int receita)
        {
            foreach (KeyValuePair<int, ARQUIVO_SICALC> pair in MapaCodigos)
            {
                if (pair.Value.CodigoPrincipal == receita)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For the same code, returns either the description text shown in the code field (texto =
        /// true) or the option string passed to sicalc.montarReceita. It returns "" when the code
        /// is absent.
        /// </summary>
        string selecionaOpcaoReceita(int receita, bool texto = false)
        {
            foreach (KeyValuePair<int, ARQUIVO_SICALC> pair in MapaCodigos)
            {
                if (pair.Value.CodigoPrincipal == receita)
                {
                    if (texto)
                        return pair.Value.Descricao;

                    return pair.Value.OpcaoReceita;
                }
            }
            return "";
        }

        /// <summary>
        /// Runs after every completed navigation. It first branches on the mode, then on the
        /// current URL, so each page of a flow has one branch, and state fields decide whether that
        /// branch still has work to do.
        /// </summary>
        private async void NavegacaoCompleta(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                // After a download or the emission step, later navigations in DARF mode only pause
                // 5 s, and exit in multi-company runs.
                if (emitiudownload)
                {
                    Thread.Sleep(5000);
                    if(m_bVariasEmpresas)
                        Application.Exit();
                    return;
                }
                else if (m_dadosDarf.Count == 0)
                {
                    // A DARF run with no records closes the application here.
                    System.Windows.Forms.MessageBox.Show("Não existem registros a serem emitidos.");
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // Taxpayer page: selects the legal-entity option and writes only the first
                // record's CNPJ_CPF, so every record is emitted under that one taxpayer. The value
                // is placed inside single quotes in the script.
                if (MyWebView.CoreWebView2.Source == "https://sicalc.receita.fazenda.gov.br/sicalc/rapido/contribuinte")
                {
                    string opcaoCPFCNPJPF = String.Format("document.getElementById(\"optionPJ\").click();");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(opcaoCPFCNPJPF);

                    string nomeCampo = String.Format("document.getElementById(\"cnpjFormatado\").value='{0}'", m_dadosDarf[0].CNPJ_CPF);
                    MyWebView.CoreWebView2.ExecuteScriptAsync(nomeCampo);

                    // Executaloop waits for the continue button to become enabled and then clicks
                    // it, which leads to the calculation page.
                    Executaloop();
                }
                else if (MyWebView.CoreWebView2.Source == @"https://sicalc.receita.fazenda.gov.br/sicalc/rapido/calculo")
                {
                    // Calculation page: the browser is narrowed by 25 pixels, and the flag makes
                    // Redimen keep that margin.
                    this.AutoScroll = false;
                    paginaCalculo = true;
                    MyWebView.Width = this.Size.Width - 25;
                    MyWebView.Height = this.Size.Height;

                    // The loop restarts from record 0 on each visit but stops as soon as emissoes
                    // equals the record count. For example, with 3 records all already calculated,
                    // no form is filled again and control goes straight to the emission check.
                    for (int i = 0; i < m_dadosDarf.Count && emissoes != m_dadosDarf.Count; i++)
                    {
                        // ExecutaBlocoObservacao reads the current record through this field.
                        m_hPosicao = i;

                        //verifica se codigo de receita é válido, senão, sai da calculadora;  
                        if (!verificaOpcaoReceita(m_dadosDarf[i].Codigo_Receita))
                        {
                            // A code that is missing from the table ends the whole handler, so no
                            // later record is filled and no guide is emitted on this load.
                            MessageBox.Show("Código da receita não encontrado, favor encaminhar a produtora para análise e correção.");
                            return;
                        }
                        //Descrição das observações quero sicalc apurar Ex. COFINS 0120
                        if (ExecutaBlocoObservacao())
                        {
                            //Código receita
                            if (ExecutaBlocoCodigoReceita(m_dadosDarf[i].Codigo_Receita))
                            {
                                //Pergunta ao usuario se opção está correta e faz a continuação de processos
                                if (MessageBox.Show("Opção selecionada no campo código de receita é a correta?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    // Pause after the user confirms the revenue code, before the
                                    // period field is filled.
                                    Thread.Sleep(2000);

                                    //Apuração da Receita
                                    if (ExecutaBlocoDataApuracao(m_dadosDarf[i].Codigo_Receita, m_dadosDarf[i].DMA_DataFinal))
                                    {
                                        // The quota check runs per record. ExecuteScriptAsync
                                        // returns the script result as JSON text, so a selector
                                        // that finds nothing comes back as "null", and any other
                                        // text means the quota fieldset is present.
                                        utilizaQuotas = false;
                                        string getvalue = "";
                                        getvalue = "document.querySelector(\"fieldset#fldQuota #tipoPA\")";

                                        // This call is awaited, unlike most scripts here, because
                                        // its result picks the fieldset for the value and Calcular
                                        // steps.
                                        var retornovalue = await MyWebView.CoreWebView2.ExecuteScriptAsync(getvalue);

                                        if (!retornovalue.Equals("null"))
                                        {
                                            utilizaQuotas = true;
                                        }
                                        else
                                        {
                                            utilizaQuotas = false;
                                        }
                                        

                                        //Valor
                                        if (ExecutaBlocoValorPrincipal(m_dadosDarf[i].Codigo_Receita,
                                            m_dadosDarf[i].DMA_DataFinal,
                                            m_dadosDarf[i].ValorImposto, m_dadosDarf[i].NQuota))
                                        {
                                            //Botao Calcular
                                            if (ExecutaBlocoBotaoCalcular(m_dadosDarf[i].Codigo_Receita))
                                                emissoes++;
                                        }
                                    }
                                }//Quebra se escolher No no lugar de Yes e apresenta a mensagem abaixo
                                else
                                {
                                    // Answering No stops the loop for all remaining records,
                                    // whatever button closes this message.
                                    MessageBox.Show("Não foi possível encontrar esse código de receita.",
                                    "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                                    break;
                                }
                            }
                        }
                    }

                    // Short pause before deciding whether to emit.
                    Thread.Sleep(1000);

                    // Emission runs only when at least one record was calculated and no result row
                    // has been clicked yet. Otherwise the code field gets focus so the user can go
                    // on by hand.
                    if (emissoes > 0 && darfProx == 0)
                    {
                        await EmiteGuiasDarf();
                    }
                    else
                    {
                        string nomeCampo = String.Format("document.getElementById(\"codReceitaPrincipal\").focus()");
                        MyWebView.CoreWebView2.ExecuteScriptAsync(nomeCampo);
                    }
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
            {
                // State page: the whole GRPR fill runs once this exact address has loaded.
                if (MyWebView.CoreWebView2.Source == @"https://arrecadacao.fazenda.pr.gov.br/arrecadacao/emitir/guiatela")
                {
                    ExecutaGRPR();
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                // e-CAC login page: with no access code the certificate login option is clicked.
                // Otherwise NI, access code and password are written, each inside single quotes,
                // and the login button is clicked.
                if (MyWebView.CoreWebView2.Source == m_sUrlInicial)
                {
                    if (m_dadosECAC.CodigoAcesso == "" || m_dadosECAC.CodigoAcesso == null)
                    {
                        string culture = String.Format("document.getElementById(\"login-dados-certificado\").children[1].children[0].click()");
                        MyWebView.CoreWebView2.ExecuteScriptAsync(culture);
                    }
                    else
                    {
                        string CPFCNPJ = String.Format("document.getElementById(\"NI\").value='{0}'", m_dadosECAC.CPF_CNPJ);
                        MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);

                        CPFCNPJ = String.Format("document.getElementById(\"CodigoAcesso\").value='{0}'", m_dadosECAC.CodigoAcesso);
                        MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);

                        CPFCNPJ = String.Format("document.getElementById(\"Senha\").value='{0}'", m_dadosECAC.Senha);
                        MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);

                        CPFCNPJ = String.Format("document.getElementById(\"login-dados-usuario\").children[3].children[0].click()");
                        MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);
                    }
                }
                else if (MyWebView.CoreWebView2.Source.Contains(m_sUrlGovBr))
                {
                    // gov.br login page: the account id is written, then the browser moves to the
                    // certificate login host with the same remainder of the address. For example,
                    // the prefix followed by "?x" becomes the certificate prefix followed by "?x".
                    string CPFCNPJ = String.Format("document.getElementById(\"accountId\").value='{0}'", m_dadosECAC.CPF_CNPJ);
                    MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);

                    string urlgovbr = MyWebView.CoreWebView2.Source;
                    urlgovbr = urlgovbr.Replace(m_sUrlGovBr, "");
                    urlgovbr = "https://certificado.sso.acesso.gov.br/login" + urlgovbr;

                    MyWebView.CoreWebView2.Navigate(urlgovbr);
                }
                else if (MyWebView.CoreWebView2.Source.Contains(@"https://certificado.sso.acesso.gov.br/login"))
                {
                    // Certificate login page: clicks the first child of the digital-certificate
                    // element.
                    string CPFCNPJ = String.Format("document.getElementById(\"cert-digital\").children[0].click()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(CPFCNPJ);
                }
                else if (m_dadosECAC.CertificadoProcuracao && MyWebView.CoreWebView2.Source == m_sUrlCalculo)
                {
                    //Abrir a tela onde tem o campo para colocar o cnpj e abiri-lo
                    string CNPJ = String.Format("document.getElementById(\"btnPerfil\").click()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(CNPJ);

                    // The attorney-appointment CNPJ is concatenated into a single-quoted script
                    // value.
                    CNPJ = String.Format("document.getElementById(\"txtNIPapel2\").value='"+ m_dadosECAC.CpfCnpjProcuracao +"'");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(CNPJ);

                    // These three awaited scripts share the global variables procurador and campo,
                    // so they must run in this order on the same page.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("var procurador = document.getElementById(\"formPJ\")");
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = procurador.getElementsByClassName(\"submit\")");
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("campo[0].click()");

                    // A fixed 5 s wait after submitting the profile change, then the flow goes to
                    // the search page whether or not the change took effect.
                    Thread.Sleep(5000);

                    MyWebView.CoreWebView2.Navigate(m_sUrlPesquisa);
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlCalculo)
                {
                    // Without an appointment the e-CAC home page leads straight to the payment
                    // search.
                    MyWebView.CoreWebView2.Navigate(m_sUrlPesquisa);
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlPesquisa)
                {
                    // The flag is set right after the search is submitted, so a repeated load of
                    // this page returns at once.
                    if (m_bRealizouPesquisa == true)
                        return;
                    ExecutaBlocoConsultaECAC();
                    m_bRealizouPesquisa = true;
                    
                    // The message box blocks this handler until it is dismissed.
                    MessageBox.Show("Pesquisando registros! Aguarde a finalização do processo.");
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlResultados)
                {
                    // Result list page. On the first visit the grid is parsed into array. After
                    // that, each visit sends the next document with a composition button to the
                    // composition page, which returns here when done.
                    m_bEncontrouComposicao = false;

                    //Procura registros no ECAC
                    if (m_bEncontrouDocumentos == false)
                    {
                        bool teste = true;
                        #region Leitura dos codigos

                            // Re-reads the whole page and parses it again while
                            // AcaoBuscaResultados returns true and no document has been stored.
                            do
                            {
                                // outerHTML comes back as a JSON string literal. Regex.Unescape
                                // turns its escape sequences back into plain characters so ids and
                                // tags can be searched as text; the surrounding quotes stay.
                                string csConteudo = await MyWebView.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML");
                                csConteudo = Regex.Unescape(csConteudo);
                                string testeconteudo = csConteudo;

                                //Leitura do CNPJ da Filial que possui DARF no ECAC
                                long posicaoCNPJ = 0;
                                // 15 is the length of "CNPJ: </strong>", so reading starts right
                                // after the label. A match at position 0 is skipped along with a
                                // missing one.
                                posicaoCNPJ = testeconteudo.IndexOf("CNPJ: </strong>");

                                if (posicaoCNPJ > 0 && posicaoCNPJ != 0)
                                {
                                    posicaoCNPJ = posicaoCNPJ + 15;
                                    cnpjFilialEcac = GetValorCampoECAC(testeconteudo, posicaoCNPJ);
                                }

                                // Parsing appends to array and advances m_nDarf; see
                                // AcaoBuscaResultados.
                                teste = AcaoBuscaResultados(csConteudo);
                                if (m_bEncontrouDocumentos == true) teste = false;

                            } while (teste);

                            #endregion
                    }

                    //Testa se foi um erro de html para fazer nova pesquisa
                    if (m_bEncontrouDocumentos == true)
                    {
                        #region Consulta

                        // Only the document whose number equals the composition counter is handled
                        // on this visit.
                        for(int i = 0;i < array.Count;i++)
                        {
                            if(array[i].NumeroDocumento == m_usContConsultaCompECAC)
                            {
                                string htmlConteudo = Regex.Unescape(await MyWebView.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML"));
                                string aux1 = "";
                                // Grid ids use two-digit suffixes: number 5 gives "ctl05" and 12
                                // gives "ctl12".
                                if(array[i].NumeroDocumento < 10)
                                    aux1 = string.Format("listagemDARF$ctl0{0}$btnVisualizarComp",array[i].NumeroDocumento);
                                else 
                                    aux1 = string.Format("listagemDARF$ctl{0}$btnVisualizarComp",array[i].NumeroDocumento);

                                // A row without a composition button is skipped by moving the
                                // counter on; in the export it stays a single line with its own
                                // value.
                                if (htmlConteudo.IndexOf(aux1) == -1)
                                    m_usContConsultaCompECAC += 1;
                                else
                                {
                                    // Ticks that row's checkbox and clicks the composition query
                                    // button. The composition branch below then handles the
                                    // resulting page.
                                    string chamaComposicao = "";
                                    if(array[i].NumeroDocumento < 10)
                                        chamaComposicao = string.Format("listagemDARF_ctl0{0}_CheckBoxPagamentos",array[i].NumeroDocumento);
                                    else 
                                        chamaComposicao = string.Format("listagemDARF_ctl{0}_CheckBoxPagamentos",array[i].NumeroDocumento);

                                    string clicaBotao = String.Format("document.getElementById(\"{0}\").click()", chamaComposicao);
                                    MyWebView.CoreWebView2.ExecuteScriptAsync(clicaBotao);

                                    clicaBotao = String.Format("document.getElementById(\"BtnCosultarComposicao\").click()");
                                    MyWebView.CoreWebView2.ExecuteScriptAsync(clicaBotao);
                                }
                            }
                        }

                        #endregion
                    }

                    //Imprime e sai da consulta
                    if (array.Count > 0 && m_usContConsultaCompECAC == array.Count + 2)
                    {
                        // The export is written and the process exits once the counter passes the
                        // last document number.
                        MontaResultadosECAC();
                        // The export is written over the input file and the process ends.
                        Application.Exit();
                    }
                    else if (array.Count > 0 && m_usContConsultaCompECAC >= array.Count + 2)
                    {
                        // Document numbers run from 2 to array.Count + 1, so with 3 documents (2,
                        // 3 and 4) the export happens once the counter reaches 5 or more.
                        MontaResultadosECAC();
                        Application.Exit();
                    }
                }
                else if (MyWebView.CoreWebView2.Source == m_sUrlResultadosComposicao)
                {
                    // Composition page: its rows are stored under the current counter, then the
                    // return button leads back to the result list for the next document.
                    string htmlConteudo = await MyWebView.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML");
                    htmlConteudo = Regex.Unescape(htmlConteudo);
                    AcaoBuscaResultadosComposicao(htmlConteudo);

                    string clicaBotao = String.Format("document.getElementById(\"BtnRetornar\").click()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(clicaBotao);
                }
            }
        }

        #region Códigos ECAC
        /// <summary>
        /// Walks the result grid row by row, building the four label ids of row m_nDarf. It stops
        /// at the first row where any label is missing, and that row is not stored. Each complete
        /// row becomes a record in array numbered with its row suffix. The return value is the loop
        /// flag, which is false once the loop ends. Any document stored, in this call or an earlier
        /// one, sets m_bEncontrouDocumentos.
        /// </summary>
        private bool AcaoBuscaResultados(string csConteudo)
        {
            DadosRegistroECAC registroAux = new DadosRegistroECAC();
            long posicaoRegistros = 0;
            string prefixoCampo = "";
            string nomeCampoTributo = "";
            string nomeCampoPeriodoI = "";
            string nomeCampoDtVencimento = "";
            string nomeCampoPagamento = "";
            string dataArquivo = "";
            bool teste = true;
            while (teste == true)
            {
                registroAux = new DadosRegistroECAC();

                // Pads the row number to two digits, for example 2 gives listagemDARF_ctl02 and 10
                // gives listagemDARF_ctl10.
                if (m_nDarf < 10)
                    prefixoCampo = "listagemDARF_ctl0";
                else prefixoCampo = "listagemDARF_ctl";

                // The label numbers do not follow the stored fields: Label4 feeds PeriodoInicial,
                // Label3 feeds DataPgamento, and Label5 anchors the due date, code and value.
                nomeCampoTributo = string.Format("{0}{1}_Label2", prefixoCampo, m_nDarf);
                nomeCampoPagamento = string.Format("{0}{1}_Label4", prefixoCampo, m_nDarf);
                nomeCampoPeriodoI = string.Format("{0}{1}_Label3", prefixoCampo, m_nDarf);
                nomeCampoDtVencimento = string.Format("{0}{1}_Label5", prefixoCampo, m_nDarf);

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoTributo);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    // Reading starts 27 characters past the start of the id. GetValorCampoECAC
                    // then drops text up to the first '>' and stops at the next '<'.
                    posicaoRegistros += 27;
                    registroAux.SiglaImposto = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    dataArquivo += string.Format("{0};", registroAux.SiglaImposto);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoPagamento);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    // Read from the id position itself, where the first '>' closes the span's
                    // opening tag.
                    registroAux.PeriodoInicial = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    dataArquivo += string.Format("{0};", registroAux.PeriodoInicial);
                    registroAux.PeriodoInicial.Substring(0, 2);
                    // The first two characters are replaced with "01", so a "dd/mm/yyyy" value
                    // becomes the first of that month, and SetaFinalMes derives the month's last
                    // day from it.
                    registroAux.PeriodoInicial = registroAux.PeriodoInicial.Remove(0, 2);
                    registroAux.PeriodoInicial = "01" + registroAux.PeriodoInicial;
                    registroAux.PeriodoFinal = SetaFinalMes(registroAux.PeriodoInicial);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoPeriodoI);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    posicaoRegistros += 27;
                    // Same 27-character offset as the tax abbreviation.
                    registroAux.DataPgamento = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    dataArquivo += string.Format("{0};", registroAux.DataPgamento);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoDtVencimento);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    // The due date, the revenue code (41 characters further on) and the next cell
                    // (37 further) are all read at fixed offsets from the Label5 id, so any change
                    // in the page markup moves them.
                    posicaoRegistros += 27;
                    registroAux.DataVencimento = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    posicaoRegistros += 41;
                    registroAux.CodigoReceita = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    dataArquivo += string.Format("{0};", registroAux.CodigoReceita);
                    posicaoRegistros += 37;
                    string aux1 = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    // The cell after the revenue code may hold only "&nbsp;". In that case the
                    // value sits at a fixed offset from the code; otherwise the offset grows with
                    // the length of the text just read.
                    if (aux1 == "&nbsp;")
                    {
                        // Net move of 15 characters past the revenue-code position.
                        posicaoRegistros -= 37;
                        posicaoRegistros += 52;
                        // double.Parse uses the current culture, so the page's number format must
                        // match it; a non-numeric cell throws and ends the handler.
                        registroAux.ValorImposto = double.Parse(GetValorCampoECAC(csConteudo, posicaoRegistros));

                        dataArquivo += string.Format("{0}\n", registroAux.ValorImposto);
                    }
                    else 
                    {
                        // The jump depends on the text just read; for example, a 10-character cell
                        // moves the position 33 characters past that cell.
                        posicaoRegistros += aux1.Length+23;
                        registroAux.ValorImposto = double.Parse(GetValorCampoECAC(csConteudo, posicaoRegistros));

                        dataArquivo += string.Format("{0}\n", registroAux.ValorImposto);
                    }
                }
                else
                {
                    teste = false;
                    continue;
                }

                // Post-increment: the document gets the current row number, then the counter moves
                // to the next row.
                registroAux.NumeroDocumento = m_nDarf++;
                array.Add(registroAux);
            }
            // This tests the whole list, so documents stored by an earlier call also set the flag.
            if (array.Count != 0)
                m_bEncontrouDocumentos = true;
            return teste;
        }
        /// <summary>
        /// Parses one composition page, starting at row ctl02 each time. Each row gives a tax
        /// label, a competence period with its month end, a due date and a value. Rows are stored
        /// as one list under the current composition counter, which then advances, so each call
        /// consumes exactly one document number.
        /// </summary>
        private void AcaoBuscaResultadosComposicao(string csConteudo)
        {
            DadosRegistroECAC registroAux = new DadosRegistroECAC();
            List<DadosRegistroECAC> arrayInterno = new List<DadosRegistroECAC>();

            long posicaoRegistros = 0;
            // Local row counter, unlike m_nDarf, so every composition page is read from its first
            // row.
            long codigozero = 2;

            string nomeCampoReceita;
            string nomeCampoCompetencia;
            string nomeCampoDtVencimento;
            string zeroEsquerda;

            bool teste = true;
            string aux1;
            while (teste == true)
            {
                registroAux = new DadosRegistroECAC();
                if (codigozero < 10)
                    zeroEsquerda = "0";
                else zeroEsquerda = "";

                nomeCampoReceita = string.Format("listagemDARF_ctl{0}{1}_lblReceita",zeroEsquerda, codigozero);
                nomeCampoCompetencia = string.Format("listagemDARF_ctl{0}{1}_lblCompetencia", zeroEsquerda, codigozero);
                nomeCampoDtVencimento = string.Format("listagemDARF_ctl{0}{1}_lblDataVencimento", zeroEsquerda, codigozero);
                aux1 = "<td";
                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoReceita);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    // Read from the id position; the first '>' closes the span's opening tag.
                    registroAux.SiglaImposto = GetValorCampoECAC(csConteudo, posicaoRegistros);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoCompetencia);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    registroAux.PeriodoInicial = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    // SetaFinalMes reads the month from characters 3–4, so the competence text
                    // must start with "dd/mm".
                    registroAux.PeriodoFinal = SetaFinalMes(registroAux.PeriodoInicial);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoDtVencimento);
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    registroAux.DataVencimento = GetValorCampoECAC(csConteudo, posicaoRegistros);
                }
                else
                {
                    teste = false;
                    continue;
                }

                posicaoRegistros = 0;

                posicaoRegistros = csConteudo.IndexOf(nomeCampoDtVencimento);
                // The value is read 80 characters past the due-date label id.
                posicaoRegistros += 80;
                if (posicaoRegistros > 0 && posicaoRegistros != 0)
                {
                    aux1 = GetValorCampoECAC(csConteudo, posicaoRegistros);
                    aux1.Replace(",", ".");
                    // Parsed with the current culture; text that is not a number throws.
                    registroAux.ValorImposto = double.Parse(aux1);
                }
                else
                {
                    teste = false;
                    continue;
                }

                // Ties each composition line to its parent document in array.
                registroAux.NumeroDocumento = m_usContConsultaCompECAC;
                arrayInterno.Add(registroAux);
                codigozero += 1;
            }
            //Trata o caso de não ter nada na composição
            MapaRegistrosEcac.Add(m_usContConsultaCompECAC, arrayInterno);
            m_usContConsultaCompECAC += 1;

        }

        /// <summary>
        /// Builds the export text. The first line is the branch CNPJ, then each document adds
        /// either one line per composition item or one line of its own. A composition line takes
        /// its tax label and value from the item, and the dates and code from the parent. The text
        /// is written only when the input file already exists; File.CreateText truncates it, so the
        /// results replace the input.
        /// </summary>
        private void MontaResultadosECAC() 
        {
            string dataArquivo = "";
            dataArquivo += cnpjFilialEcac + "\n";

            // Per document: true when a composition list is stored for its number.
            bool teste = false;
            for (int i = 0; i < array.Count; i++)
            {
                if (MapaRegistrosEcac.ContainsKey(array[i].NumeroDocumento))
                    teste = true;
                else
                    teste = false;
                // Documents with revenue code 3333 or 6106 never expand into composition lines;
                // the else branch labels them SIMP.
                if (array[i].CodigoReceita != "3333" && array[i].CodigoReceita != "6106" && teste)
                {
                    // Scans every map entry for the one whose key is this document's number.
                    foreach (KeyValuePair<long, List<DadosRegistroECAC>> pair2 in MapaRegistrosEcac)
                    {
                        if(pair2.Key == array[i].NumeroDocumento && array[i].CodigoReceita != "3333" && array[i].CodigoReceita != "6106" && MapaRegistrosEcac != null)
                        {
                            #region Imposto da vez

                            for (int j = 0; j < pair2.Value.Count; j++)
                            {
                                // Seven fields, each ending in ';'. The value has two decimals
                                // formatted with the current culture.
                                dataArquivo += string.Format("{0};{1};{2};{3};{4};{5:f2};{6};\n",
                                pair2.Value[j].SiglaImposto,
                                array[i].PeriodoInicial,
                                array[i].PeriodoFinal,
                                array[i].DataVencimento,
                                array[i].DataPgamento,
                                pair2.Value[j].ValorImposto,
                                array[i].CodigoReceita);
                            }

                            #endregion
                        }
                    }
                }
                else
                {
                    #region Imposto da vez
                    
                    // Single-line form: a code of 3333 or 6106 gets the SIMP label, any other code
                    // its own tax abbreviation.
                    if (array[i].CodigoReceita != "3333" && array[i].CodigoReceita != "6106")
                        dataArquivo += string.Format("{0};", array[i].SiglaImposto);
                    else dataArquivo += "SIMP;";

                    dataArquivo += string.Format("{0};{1};{2};{3};{4:f2};{5};\n",
                                        array[i].PeriodoInicial,
                                        array[i].PeriodoFinal,
                                        array[i].DataVencimento,
                                        array[i].DataPgamento,
                                        array[i].ValorImposto,
                                        array[i].CodigoReceita);
                    
                    #endregion
                }
            }
            
            // A missing file means nothing is written.
            if (File.Exists(m_sArquivo))
            {
                using (StreamWriter sw = File.CreateText(m_sArquivo))
                {
                    sw.WriteLine(dataArquivo);
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the day of a "dd/mm/yyyy" string with the month's last day, reading the month
        /// from characters 3–4. Months 1, 3, 5, 7, 8, 10 and 12 get 31, February always gets 28
        /// with no year check, and the rest get 30. For example, a date with month 04 becomes
        /// "30/04/…". A month outside 1–12 falls to the default and also gets 30.
        /// </summary>
        private string SetaFinalMes(string dataInicial)
        {
            int aux1 = int.Parse(dataInicial.Substring(3, 2));
            string dataAux = "";

            switch (aux1)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    dataInicial = dataInicial.Remove(0, 2);
                    dataAux = "31" + dataInicial;
                    break;
                default:
                    if (aux1 == 2)
                    {
                        dataInicial = dataInicial.Remove(0, 2);
                        dataAux = "28" + dataInicial;
                    }
                    else
                    {
                        dataInicial = dataInicial.Remove(0, 2);
                        dataAux = "30" + dataInicial;
                    }
                    break;
            }
            return dataAux;
        }
        #endregion
        /// <summary>
        /// Reads the text of an element starting from a position before its tag ends. The first
        /// '&gt;' met clears what was collected and later '&gt;' signs are kept. Reading stops at
        /// the first '&lt;'. For example, from `x"&gt;IRPJ&lt;/span&gt;` it returns "IRPJ". If a
        /// '&lt;' comes before any '&gt;', the text collected so far is returned; a start past the
        /// end returns "".
        /// </summary>
        private string GetValorCampoECAC(string Conteudo, long posicaoRegistros)
        {
            bool entra = true;
            string valor = "";

            for (long i = posicaoRegistros; i < Conteudo.Length; i++)
            {
                if (Conteudo[(int)i] == '<')
                {
                    posicaoRegistros = i;
                    break;
                }
                else if (Conteudo[(int)i] == '>' && entra)
                {
                    valor = "";
                    entra = false;
                }
                else valor += Conteudo[(int)i].ToString();
            }
            return valor;
        }

        /// <summary>
        /// Focuses and fills the start and end payment dates from the e-CAC settings, then clicks
        /// Consultar. The scripts are sent without waiting for them, and the method always returns
        /// true.
        /// </summary>
        private bool ExecutaBlocoConsultaECAC()
        {
            string dataInicio;

            dataInicio = String.Format("document.getElementById(\"campoDataArrecadacaoInicial\").focus()");
            MyWebView.CoreWebView2.ExecuteScriptAsync(dataInicio);

            dataInicio = String.Format("document.getElementById(\"campoDataArrecadacaoInicial\").value=\"{0}\"", m_dadosECAC.DataInicio);
            MyWebView.CoreWebView2.ExecuteScriptAsync(dataInicio);

            dataInicio = String.Format("document.getElementById(\"campoDataArrecadacaoFinal\").focus()");
            MyWebView.CoreWebView2.ExecuteScriptAsync(dataInicio);

            dataInicio = String.Format("document.getElementById(\"campoDataArrecadacaoFinal\").value=\"{0}\"", m_dadosECAC.DataFinal);
            MyWebView.CoreWebView2.ExecuteScriptAsync(dataInicio);

            string Pesquisa = String.Format("document.getElementById(\"botaoConsultar\").click()");
            MyWebView.CoreWebView2.ExecuteScriptAsync(Pesquisa);

            return true;
        }

        /// <summary>
        /// Returns the period type for a code, or "0" when the code is absent. "0" matches none of
        /// the cases in ExecutaBlocoDataApuracao, so the period field then gets an empty value.
        /// </summary>
        string selecionaTipoApuracao(int receita)
        {
            foreach (KeyValuePair<int, ARQUIVO_SICALC> pair in MapaCodigos)
            {
                if (pair.Value.CodigoPrincipal == receita)
                    return pair.Value.TipoApuracao;
            }
            return "0";
        }

        /// <summary>
        /// Writes the code's description into the code field, then calls the page's
        /// sicalc.montarReceita with the code's option string so the page builds the matching form,
        /// and scrolls to the bottom. It always returns true.
        /// </summary>
        bool ExecutaBlocoCodigoReceita(int codigoreceita)
        {
            string nomecampo = String.Format("document.getElementById(\"codReceitaPrincipal\").value='{0}'",
                selecionaOpcaoReceita(codigoreceita, true));
            MyWebView.CoreWebView2.ExecuteScriptAsync(nomecampo);

            nomecampo = "";
            nomecampo = String.Format("sicalc.montarReceita(document.getElementById(\"codReceitaPrincipal\"),'{0}');",
                selecionaOpcaoReceita(codigoreceita));
            MyWebView.CoreWebView2.ExecuteScriptAsync(nomecampo);

            nomecampo = String.Format("window.scrollTo(0, document.body.scrollHeight);");
            MyWebView.CoreWebView2.ExecuteScriptAsync(nomecampo);

            return true;
        }

        bool ExecutaBlocoObservacao()
        {
            string observacao = "";
            if (m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                observacao = String.Format("document.getElementById(\"observacao\").value='{0}'",
                m_dadosDarf[m_hPosicao].Descricao);
                MyWebView.CoreWebView2.ExecuteScriptAsync(observacao);
            }
            else
            {
                observacao = String.Format("document.getElementById(\"observacao\").value='{0}'",
                m_dadosDarf[m_hPosicao].Observacao);
                MyWebView.CoreWebView2.ExecuteScriptAsync(observacao);
            }

            return true;
        }

        /// <summary>
        /// Only moves focus between fields and then clicks Calcular; no value is written here. The
        /// fieldset follows utilizaQuotas, which the calculation loop sets for each record.
        /// </summary>
        bool ExecutaBlocoBotaoCalcular(int codigoreceita)
        {
            string limpacampo = "";

            if (utilizaQuotas)
            {
                limpacampo = String.Format("document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(limpacampo);
                limpacampo = String.Format("document.querySelector(\"fieldset#fldQuota #numeroReferencia\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(limpacampo);
                Thread.Sleep(1000);
            }
            else
            {
                limpacampo = String.Format("document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(limpacampo);
                Thread.Sleep(1000);
                //FGTS quando em quota, como são automáticas, o campo que carrega número de referência está habilitado agora,
                //para evitar um erro mais na frente coloca foco nele.                 
                limpacampo = String.Format("document.querySelector(\"fieldset#fldAutomatico #numeroReferencia\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(limpacampo);
            }
            limpacampo = String.Format("document.getElementById(\"btnCalcular\").click();");
            MyWebView.CoreWebView2.ExecuteScriptAsync(limpacampo);
            

            return true;
        }

        /// <summary>
        /// Converts a "dd/mm/yyyy" date to the format of the period type. D keeps it whole, M drops
        /// the day to give "mm/yyyy", and T gives "quarter/yyyy", for example month 05 becomes
        /// "02/yyyy". De replaces the day with the ten-day part: 1–10 gives 01, 11–20 gives 02 and
        /// later days give 03, so day 15 gives "02/mm/yyyy". The T and De paths throw when the date
        /// is shorter than 10 characters.
        /// </summary>
        bool ExecutaBlocoDataApuracao(int codigoReceita, string sPeriodo)
        {
            string tipoApuracao = selecionaTipoApuracao(codigoReceita);

            string mesReferencia = "";
            string sicalc_periodo;

            if (tipoApuracao == "D")
            {
                mesReferencia = sPeriodo;
            }
            else if (tipoApuracao == "M")
            {
                mesReferencia = sPeriodo.Remove(0, 3);
            }
            else if (tipoApuracao == "T")
            {
                string ano = sPeriodo.Remove(0, 6);
                string mes = sPeriodo.Remove(0, 3).Remove(2, 5);

                if (mes == "01" || mes == "02" || mes == "03") mesReferencia = "01";
                else if (mes == "04" || mes == "05" || mes == "06") mesReferencia = "02";
                else if (mes == "07" || mes == "08" || mes == "09") mesReferencia = "03";
                else if (mes == "10" || mes == "11" || mes == "12") mesReferencia = "04";

                mesReferencia += "/";
                mesReferencia += ano;
            }
            else if (tipoApuracao == "De")
            {
                mesReferencia = sPeriodo.Remove(0, 2);
                string dia = sPeriodo.Remove(2, 8);
                int dia1 = int.Parse(dia);

                if (dia1 <= 10) dia = "01"; //comentário primeiro decêndio
                else if (dia1 <= 20) dia = "02"; // segundo decendio
                else dia = "03"; // ultimo decendio
                mesReferencia = mesReferencia.Insert(0, dia);
            }
            // The period input is found by position, as the second child of the third child of
            // fldAutomatico. It is focused and filled, then after a 1 s pause focus moves to the
            // next child.
            sicalc_periodo = String.Format("document.getElementById(\"fldAutomatico\").children[2].children[1].focus()");
            MyWebView.CoreWebView2.ExecuteScriptAsync(sicalc_periodo);

            sicalc_periodo = "";
            sicalc_periodo = String.Format("document.getElementById(\"fldAutomatico\").children[2].children[1].value=\"{0}\"", mesReferencia);
            MyWebView.CoreWebView2.ExecuteScriptAsync(sicalc_periodo);

            Thread.Sleep(1000);

            sicalc_periodo = String.Format("document.getElementById(\"fldAutomatico\").children[2].children[2].focus()");
            MyWebView.CoreWebView2.ExecuteScriptAsync(sicalc_periodo);

            return true;
        }

        /// <summary>
        /// Fills the principal value in the fieldset chosen by utilizaQuotas. The amount's '.'
        /// becomes ',' and leading spaces are trimmed, so " 1234.56" is sent as "1234,56". On the
        /// quota path the #tipoPA option whose text equals the DefineOpcaoTipoPA label is selected
        /// first, sicalc.montarQuotas is called, and a quota radio is checked. It always returns
        /// true.
        /// </summary>
        bool ExecutaBlocoValorPrincipal(int codigoReceita, string dmaDataFinal, string sValorImposto, int nQuota)
        {
            string valorDoImposto = "";
            
            if (utilizaQuotas)
            {
                valorDoImposto = "";

                valorDoImposto = String.Format("document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                // Compares both innerText and innerHTML with the quarter label. If no option
                // matches, the list keeps its current choice.
                valorDoImposto = "for (let i = 0; i < document.querySelector(\"fieldset#fldQuota #tipoPA\").options.length; i++) { if (document.querySelector(\"fieldset#fldQuota #tipoPA\").options[i].innerText === \"" + DefineOpcaoTipoPA(dmaDataFinal) + "\" || document.querySelector(\"fieldset#fldQuota #tipoPA\").options[i].innerHTML === \"" + DefineOpcaoTipoPA(dmaDataFinal) + "\"){document.querySelector(\"fieldset#fldQuota #tipoPA\").value = document.querySelector(\"fieldset#fldQuota #tipoPA\").options[i].value; }}";
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                valorDoImposto = String.Format("sicalc.montarQuotas(document.querySelector(\"fieldset#fldQuota #tipoPA\"));",
                selecionaOpcaoReceita(codigoReceita));
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                valorDoImposto = String.Format("document.querySelector(\"fieldset#fldQuota #valorPrincipal\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);
                string aux1 = string.Format("{0}", sValorImposto);
                aux1 = aux1.Replace(".", ",");
                aux1 = aux1.TrimStart();
                valorDoImposto = String.Format("document.querySelector(\"fieldset#fldQuota #valorPrincipal\").value =\"{0}\"", aux1);
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                valorDoImposto = "";

                //coloca quota na tela
                if (nQuota == 1)
                {
                    valorDoImposto = String.Format("document.getElementById(\"quota1\").focus()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                    valorDoImposto = String.Format("document.getElementById(\"quota1\").checked = true");
                }
                else if (nQuota == 2)
                {
                    valorDoImposto = String.Format("document.getElementById(\"quota2\").focus()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                    valorDoImposto = String.Format("document.getElementById(\"quota2\").checked = true");
                }
                else if (nQuota == 3)
                {
                    valorDoImposto = String.Format("document.getElementById(\"quota3\").focus()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                    valorDoImposto = String.Format("document.getElementById(\"quota3\").checked = true");
                }
                else
                {
                    valorDoImposto = String.Format("document.getElementById(\"quota0\").focus()");
                    MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                    valorDoImposto = String.Format("document.getElementById(\"quota0\").checked = true");
                }

                // The checked assignment is sent twice, with a 1 s pause between the two sends.
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                Thread.Sleep(1000);

                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);
            }
            else
            {
                valorDoImposto = "";

                valorDoImposto = String.Format("document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                string valor = "";
                valor = string.Format("{0}", sValorImposto);
                valor = valor.Replace(".", ",");
                valor = valor.TrimStart();
                valorDoImposto = String.Format("document.querySelector(\"fieldset#fldPrincipal #valorPrincipal\").value =\"{0}\"", valor);
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);

                Thread.Sleep(1000);

                // After the value, focus moves to the first confession option.
                valorDoImposto = String.Format("document.getElementById(\"confissao1\").focus()");
                MyWebView.CoreWebView2.ExecuteScriptAsync(valorDoImposto);
            }
            return true;
        }

        /// <summary>
        /// Fills the state form in a fixed order: tax, revenue code, Avançar, code-specific fields,
        /// value, payment date, Avançar, then the success button. Options in multiselect lists are
        /// matched by text. The tax abbreviation may appear anywhere in an option's text, but the
        /// revenue code must begin it. The second script reuses the global campos collection from
        /// the first, so the two must run in this order.
        /// </summary>
        private async void ExecutaGRPR()
        {
            Thread.Sleep(500);
            string d = "var campos = document.getElementsByClassName(\"multiselect__option\");"
            + "for (var i = 0; i < campos.length; i++)"
            + "{ "
            + "if (campos[i].textContent.indexOf(\"" + m_dadosGRPR.SiglaImposto + "\") != -1) {"
            + "campos[i].click();"
            + "break; }"
            + "}";

            await MyWebView.CoreWebView2.ExecuteScriptAsync(d);

            Thread.Sleep(1000);

            d = "for (var i = 0; i < campos.length; i++)"
            + "{"
            + "if (campos[i].textContent.indexOf(\"" + m_dadosGRPR.CodigoReceita + "\") == 0) { campos[i].click() ; break;}"
            + "}";

            await MyWebView.CoreWebView2.ExecuteScriptAsync(d);
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var btAvancar = document.getElementsByClassName(\"btn mr-1 btn-primary\");");

            // Polls every 500 ms until the Avançar button's disabled state no longer reads "true".
            while ((await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].disabled")).Equals("true"))
                Thread.Sleep(500);
            
            await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].click();");

            Thread.Sleep(1000);

            // Codes 1015 and 5045 also get the state registration (id_0_3) and the period
            // (id_0_4). Each assignment is followed by an input event so listeners on the page see
            // the new value.
            if (m_dadosGRPR.CodigoReceita == "1015" || m_dadosGRPR.CodigoReceita == "5045")
            {
                d = string.Format("document.getElementById(\"id_0_3\").value = \"{0}\"; document.getElementById(\"id_0_3\").dispatchEvent(new Event('input'));",
                    m_dadosGRPR.InscricaoEstadual);
                await MyWebView.CoreWebView2.ExecuteScriptAsync(d);
            }
            if (m_dadosGRPR.CodigoReceita == "1015" || m_dadosGRPR.CodigoReceita == "5045")
            {
                d = string.Format("document.getElementById(\"id_0_4\").value = \"{0}\";document.getElementById(\"id_0_4\").dispatchEvent(new Event('input'));",
                    m_dadosGRPR.MaPeriodo);
                await MyWebView.CoreWebView2.ExecuteScriptAsync(d);
            }
            // Code 5045 puts ValorFCP in id_0_6, and every other code puts ValorPrincipal in
            // id_0_5.
            if (m_dadosGRPR.CodigoReceita == "5045")
            {
                d = string.Format("document.getElementById(\"id_0_6\").value = \"{0}\";document.getElementById(\"id_0_6\").dispatchEvent(new Event('input'));",
                    m_dadosGRPR.ValorFCP);
            }
            else
            {
                d = string.Format("document.getElementById(\"id_0_5\").value = \"{0}\";document.getElementById(\"id_0_5\").dispatchEvent(new Event('input'));",
                    m_dadosGRPR.ValorPrincipal);
            }   
            await MyWebView.CoreWebView2.ExecuteScriptAsync(d);
            // The payment-date list is the element after the parent of the last value field:
            // id_0_5 for 5045 and id_0_6 otherwise. The option containing the due date is clicked.
            if (m_dadosGRPR.CodigoReceita == "5045")
            {
                d = "var datasPagamento = document.getElementById(\"id_0_5\").parentElement.nextElementSibling.getElementsByClassName(\"multiselect__option\");"
                + "for (var i = 0; i < datasPagamento.length; i++) { if (datasPagamento[i].innerText.indexOf(\"" + m_dadosGRPR.DmaVencimento + "\") != -1)"
                + "{ datasPagamento[i].click(); datasPagamento[i].dispatchEvent(new Event('input')); break; } }";
            }
            else 
            {
                d = "var datasPagamento = document.getElementById(\"id_0_6\").parentElement.nextElementSibling.getElementsByClassName(\"multiselect__option\");"
                + "for (var i = 0; i < datasPagamento.length; i++) { if (datasPagamento[i].innerText.indexOf(\"" + m_dadosGRPR.DmaVencimento + "\") != -1)"
                + "{ datasPagamento[i].click(); datasPagamento[i].dispatchEvent(new Event('input')); break; } }";
            }
            await MyWebView.CoreWebView2.ExecuteScriptAsync(d);
            // Advances, waits 2 s, then replaces btAvancar with the first success-styled button
            // and clicks it.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar[0].click();");
            Thread.Sleep(2000);
            await MyWebView.CoreWebView2.ExecuteScriptAsync("btAvancar = document.getElementsByClassName(\"btn mr-1 btn-success\"); btAvancar[0].click();");
        }

        /// <summary>
        /// Reads the input file as Windows-1252 and stops at the first empty line or at the end of
        /// the file. DARF modes add one record per line, GRPR parses only the first line, and e-CAC
        /// keeps the last line's settings. Only IOException is caught and shown. Parse errors from
        /// the line readers reach the constructor.
        /// </summary>
        void LeDadosArquivo()
        {
            try
            {
                StreamReader sr = new StreamReader(m_sArquivo, Encoding.GetEncoding(1252));
                string linha = sr.ReadLine();

                while (!String.IsNullOrEmpty(linha))
                {
                    if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
                    {
                        m_dadosDarf.Add(LeDadosDARF(linha));
                    }
                    else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
                    {
                        LeDadosGRPR(linha);
                        break;
                    }
                    else if (m_OpGeracao == eOPCAO_GERACAO.ECAC) 
                    {
                        m_dadosECAC = LeDadosECAC(linha);
                    }
                    linha = sr.ReadLine();
                }
                sr.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Slices one fixed-width line by column after unescaping it; a line shorter than a
        /// column's end throws. ValorImposto is kept as text for ExecutaBlocoValorPrincipal to
        /// reformat. Multa, juros and total go through double.Parse with the current culture.
        /// </summary>
        DadosDarf LeDadosDARF(string linha)
        {
            DadosDarf dd = new DadosDarf();

            // ajusto caracter de código especial
            linha = Regex.Unescape(linha);
            string tmp = "";

            if (m_OpGeracao == eOPCAO_GERACAO.DARF)
            {
                dd.RazaoSocial = linha.Substring(0, 80).TrimEnd();
                dd.Telefone = linha.Substring(81, 14);
                dd.Telefone = dd.Telefone.Replace("-", "");
                dd.Telefone = dd.Telefone.Trim();
                dd.DMA_DataFinal = linha.Substring(97, 10);
                dd.CNPJ_CPF = linha.Substring(109, 18);
                tmp = linha.Substring(130, 4);
                dd.Codigo_Receita = int.Parse(tmp);
                dd.DMA_DataIndice = linha.Substring(136, 10);
                dd.ValorImposto = linha.Substring(149, 13);
                dd.Descricao = linha.Substring(163, 36).TrimEnd();
                dd.ValorMulta = double.Parse(linha.Substring(201, 13));
                dd.ValorJuros = double.Parse(linha.Substring(216, 13));
                dd.ValorTotal = double.Parse(linha.Substring(231, 13));

                // The 15 characters from column 245 hold either "Quota|n", which gives the quota
                // digit n, or a municipality code. The code is read one column later, at 246.
                string observaCopiaQuota = linha.Substring(245, 15);

                if (observaCopiaQuota.Contains("Quota"))
                {
                    observaCopiaQuota = observaCopiaQuota.Replace("Quota|", "");
                    dd.NQuota = int.Parse(observaCopiaQuota.Substring(0, 1));
                }
                else
                {
                    dd.Codigo_Municipio = int.Parse(linha.Substring(246, 15));
                }

                string linha2 = linha;
                // The five characters after "@Obs" and one separator are read as a number and
                // turned into a tax label, followed by the "mm/yyyy" part of the final date. For
                // example, digits that parse to 7 give "COFINS mm/yyyy".
                if (linha2.Contains("@Obs"))
                {
                    int pos = 0;
                    pos = linha2.IndexOf("@Obs");
                    // A marker at the very start of the line is ignored.
                    if (pos > 0 && pos != 0)
                    {
                        dd.Observacao = linha.Substring((pos + 5), 5);
                        string stringcampo;
                        string mesDarf = dd.DMA_DataFinal.Remove(0, 3);
                        stringcampo = retornaDescricaoImposto(int.Parse(dd.Observacao), dd.Codigo_Receita) + " " + mesDarf;
                        dd.Observacao = stringcampo;
                    }
                }
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                // Same columns as DARF up to the value; the description is 50 characters wide,
                // amounts and quota are zero, and no observation is built.
                dd.RazaoSocial = linha.Substring(0, 80).TrimEnd();
                dd.Telefone = linha.Substring(81, 14);
                dd.Telefone = dd.Telefone.Replace("-", "");
                dd.Telefone = dd.Telefone.Trim();
                dd.DMA_DataFinal = linha.Substring(97, 10);
                dd.CNPJ_CPF = linha.Substring(109, 18);
                tmp = linha.Substring(130, 4);
                dd.Codigo_Receita = int.Parse(tmp);
                dd.DMA_DataIndice = linha.Substring(136, 10);
                dd.ValorImposto = linha.Substring(149, 13);
                dd.Descricao = linha.Substring(163, 50).TrimEnd();
                dd.ValorMulta = 0;
                dd.ValorJuros = 0;
                dd.ValorTotal = 0;
                dd.NQuota = 0;
            }

            return dd;
        }

        string retornaDescricaoImposto(int dctf, int codigoReceita)
        {
            switch (dctf)
            {
                case 1: return "IRPJ";
                case 2: return "IRRF";
                case 3: return "IPI";
                case 5: return "CSLL";
                case 6: return "PIS/PASEP";
                case 7: return "COFINS";
                case 10: return "RET/PATRIMÔNIO DE AFETAÇÃO";
                case 11: //ret.prest.serv.
                    {
                        if (codigoReceita == 5952)
                        {
                            return "PIS/COFINS/CSLL Retenção";
                        }
                        else if (codigoReceita == 5979)
                        {
                            return "PIS Retenção";
                        }
                        else if (codigoReceita == 5960)
                        {
                            return "COFINS Retenção";
                        }
                        else if (codigoReceita == 5987)
                        {
                            return "CSLL Retenção";
                        }
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// FormD splits accented letters into a base letter plus combining marks, and dropping the
        /// NonSpacingMark characters keeps only the base, so "ã" becomes "a".
        /// </summary>
        string RemoveAcentuacao(string text)
        {
            StringBuilder sbReturn = new StringBuilder();
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(letter) != UnicodeCategory.NonSpacingMark)
                {
                    sbReturn.Append(letter);
                }
            }
            return sbReturn.ToString();
        }

        /// <summary>
        /// Splits the line on `";"`. That leaves a quote at the start of the first field and at the
        /// end of the last, which cases 0 and 8 trim. RemoveEmptyEntries drops empty fields, which
        /// moves every later field down one slot. Field 6 must be an integer or int.Parse throws,
        /// and fields after 8 are ignored.
        /// </summary>
        void LeDadosGRPR(string linha)
        {
            linha = Regex.Unescape(linha);
            string[] dado = linha.Split(new string[] { "\";\"" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < dado.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        dado[i] = dado[i].Trim('"');
                        m_dadosGRPR.SiglaImposto = dado[i];
                        break;
                    case 1:
                        // The municipality is stored lowercase and without accents.
                        m_dadosGRPR.Municipio = RemoveAcentuacao(dado[i].ToLower());
                        break;
                    case 2:
                        m_dadosGRPR.CodigoReceita = dado[i];
                        break;
                    case 3:
                        m_dadosGRPR.InscricaoEstadual = dado[i];
                        break;
                    case 4:
                        m_dadosGRPR.CnpjCPF = dado[i];
                        break;
                    case 5:
                        m_dadosGRPR.MaPeriodo = dado[i];
                        break;
                    case 6:
                        m_dadosGRPR.CodigoFederalMunicipio = int.Parse(dado[i]);
                        break;
                    case 7:
                        m_dadosGRPR.ValorPrincipal = dado[i];
                        break;
                    case 8:
                        m_dadosGRPR.ValorFCP = dado[i].Trim('"');
                        break;

                }
            }
        }

        /// <summary>
        /// Splits one settings line on ';' and strips all quotes from each field. A quoted empty
        /// field ("") is not empty before stripping, so it keeps its slot; an unquoted empty field
        /// is dropped and shifts the later fields. An empty access code later selects certificate
        /// login.
        /// </summary>
        DadosAcessoECAC LeDadosECAC(string linha)
        {
            DadosAcessoECAC ecac = new DadosAcessoECAC();

            linha = Regex.Unescape(linha);
            string[] dado = linha.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < dado.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        ecac.DataInicio = dado[i].Replace("\"", "");
                        break;
                    case 1:
                        ecac.DataFinal = dado[i].Replace("\"", "");
                        break;
                    case 2:
                        // Only the text "1" turns on the attorney-appointment step.
                        ecac.CertificadoProcuracao = dado[i].Replace("\"", "") == "1" ? true : false;
                        break;
                    case 3:
                        ecac.CpfCnpjProcuracao = dado[i].Replace("\"", "");
                        break;
                    case 4:
                        ecac.CPF_CNPJ = dado[i].Replace("\"", "");
                        break;
                    case 5:
                        ecac.Senha = dado[i].Replace("\"", "");
                        break;
                    case 6:
                        ecac.CodigoAcesso = dado[i].Replace("\"", "");
                        break;
                }
            }

            return ecac;
        }

        private async void FormLoad(object sender, EventArgs e)
        {
            // The browser's user data folder is the temp path; a null first argument uses the
            // installed WebView2 runtime.
            CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync(null, Path.GetTempPath());
            await MyWebView.EnsureCoreWebView2Async(env);

            // The new-window handler is attached once the core exists; setting Source below starts
            // the first navigation, which reaches NavegacaoCompleta.
            MyWebView.CoreWebView2.NewWindowRequested += CoreWebView2_NewWindowRequested;
            if (m_OpGeracao == eOPCAO_GERACAO.DARF || m_OpGeracao == eOPCAO_GERACAO.DARF_INFORMADO)
            {
                MyWebView.Source = new Uri("https://sicalc.receita.fazenda.gov.br/sicalc/rapido/contribuinte");
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.GRPR)
            {
                MyWebView.Source = new Uri("https://arrecadacao.fazenda.pr.gov.br/arrecadacao/emitir/guiatela");
            }
            else if (m_OpGeracao == eOPCAO_GERACAO.ECAC)
            {
                this.Text = "Portal e-CAC";
                MyWebView.Source = new Uri(m_sUrlInicial);
            }
        }

        private void CoreWebView2_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            // The popup request is handed to this same CoreWebView2 instead of a separate window,
            // and DARF navigations are marked as finished.
            e.NewWindow = (CoreWebView2)sender;
            emitiudownload = true;
        }

        //Fecha e destroy corretamente o MyWebView
        private void FechaTela(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the browser, waits up to 3 s for its process to end, and deletes the
                // EBWebView folder built by appending that name to the user data folder path. Any
                // exception, including one from the same code already having run on FormClosing,
                // is ignored.
                string folder = MyWebView.CoreWebView2.Environment.UserDataFolder;
                Process p = Process.GetProcessById(Convert.ToInt32(MyWebView.CoreWebView2.BrowserProcessId));
                MyWebView.Dispose();
                p.WaitForExit(3000);
                Directory.Delete(folder + "EBWebView", true);
            }
            catch (Exception) { }
        }
        //Fecha e destroy corretamente o MyWebView
        private void FechandoTela(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Same cleanup as FechaTela; whichever event runs first does the work.
                string folder = MyWebView.CoreWebView2.Environment.UserDataFolder;
                Process p = Process.GetProcessById(Convert.ToInt32(MyWebView.CoreWebView2.BrowserProcessId));
                MyWebView.Dispose();
                p.WaitForExit(3000);
                Directory.Delete(folder + "EBWebView", true);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Reads the code table until the first empty line or the end of the file. Each line gives
        /// code, option, period type and description through BuscaCampo. A non-numeric code or a
        /// repeated code throws, and nothing here catches it. It always returns true.
        /// </summary>
        bool LeArquivosCodigoSicalc()
        {
            StreamReader sr = new StreamReader(m_sArquivoCodigos);
            string linha = sr.ReadLine();

            while (!String.IsNullOrEmpty(linha))
            {
                // ajusto caracter de código especial
                linha = Regex.Unescape(linha);
                ARQUIVO_SICALC ac = new ARQUIVO_SICALC();
                ac.CodigoPrincipal = int.Parse(BuscaCampo(linha, 1, false));
                ac.OpcaoReceita = BuscaCampo(linha, 2, false);
                ac.TipoApuracao = BuscaCampo(linha, 3, false);
                ac.Descricao = BuscaCampo(linha, 4, false);
                MapaCodigos.Add(ac.CodigoPrincipal, ac);
                linha = sr.ReadLine();
            }

            sr.Close();

            return true;
        }

        /// <summary>
        /// Returns the text before the nCampo-th '|', or the text after the last '|' when the line
        /// has one pipe fewer than nCampo. With "123|ABC|M|Desc", fields 1 to 3 give "123", "ABC"
        /// and "M", and field 4 ends with 3 pipes counted, giving "Desc". Any other count gives "".
        /// With sicalcPA set, field 3 is the text after the second pipe.
        /// </summary>
        string BuscaCampo(string sLinha, int nCampo, bool sicalcPA)
        {
            string sDevolve = "";
            int nControla = 0;

            for (int i = 0; i < sLinha.Length; i++)
            {
                if (sLinha[i] == '|')
                {
                    nControla++;
                    if (nControla == nCampo)
                        break;
                    sDevolve = "";
                }
                else
                    sDevolve += sLinha[i].ToString();
            }

            if (sicalcPA)
            {
                // estes desconsideram o campo código
                if (nCampo == 1 && nControla == 1)
                    return sDevolve;
                if (nCampo == 2 && nControla == 2)
                    return sDevolve;
                if (nCampo == 3 && nControla == 2)
                    return sDevolve;
            }
            else
            {
                // estes desconsideram o campo código
                if (nCampo == 1 && nControla == 1)
                    return sDevolve;
                if (nCampo == 2 && nControla == 2)
                    return sDevolve;
                if (nCampo == 3 && nControla == 3)
                    return sDevolve;
                if (nCampo == 4 && nControla == 3)
                    return sDevolve;
            }

            return "";
        }
        /// <summary>
        /// Polls the first button in divBotoes until its outerHTML no longer contains "disabled",
        /// then clicks it once. Each check is awaited, so the form keeps handling messages while it
        /// waits.
        /// </summary>
        async void Executaloop()
        {
            for (; ; )
            {
                if ((await MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"divBotoes\").children[0].outerHTML")).Contains("disabled")) continue;
                MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"divBotoes\").children[0].click()");
                break;
            }
        }

        /// <summary>
        /// Once per record, ticks row darfProx of the #cts result table and then rebuilds in the
        /// page the form Sicalc posts for a DARF. The form gets the URL from sicalc.config, the
        /// visible taxpayer field with its token, the municipality, the observation, and every
        /// checked row's credit data including quotas. It is submitted and removed again. The
        /// separate scripts share global variables (url, form, token, input, checkedboxes), so
        /// their order must stay. A 3 s delay separates records, and at the end the run is marked
        /// as emitted.
        /// </summary>
        private async Task EmiteGuiasDarf()
        {
            string clica = "";

            for (int i = 0; i < m_dadosDarf.Count; i++)
            {
                clica = String.Format("document.getElementById(\"cts\").children[1].children[{0}].children[0].children[0].click()", darfProx);
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("var url = document.baseURI + sicalc.config.urls.darf;");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("var form = document.createElement(\"form\");form.setAttribute(\"id\", \"formDarf\");form.setAttribute(\"method\", sicalc.config.constants.post);form.setAttribute(\"action\", url);");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("var token; var input;");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                // Only the visible taxpayer block, individual or company, supplies the id field
                // and the token.
                MyWebView.CoreWebView2.ExecuteScriptAsync("if(document.getElementById(\"divPf\").style.display != \"none\") { token = document.getElementById(\"cpfFormatado\").getAttribute(\"data-token\");input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"contribuinte.cpf\");input.setAttribute(\"value\", document.getElementById(\"cpfFormatado\").value.replace(/\\D / g, ''));form.appendChild(input); } ");

                MyWebView.CoreWebView2.ExecuteScriptAsync("if(document.getElementById(\"divPj\").style.display != \"none\") {token = document.getElementById(\"cnpjFormatado\").getAttribute(\"data-token\");input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"contribuinte.cnpj\");input.setAttribute(\"value\", document.getElementById(\"cnpjFormatado\").value.replace(/\\D/g, ''));form.appendChild(input);}");

                clica = String.Format("input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"token\");input.setAttribute(\"value\", token);form.appendChild(input);");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"contribuinte.municipio.codigo\");input.setAttribute(\"value\", document.getElementById(\"codMunicipio\").getAttribute(\"data-municipio\"));form.appendChild(input);");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                MyWebView.CoreWebView2.ExecuteScriptAsync("if(document.getElementById(\"observacao\").value) {input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"observacao\");input.setAttribute(\"value\", document.getElementById(\"observacao\").value);form.appendChild(input);}");

                clica = String.Format("var checkedboxes = document.querySelectorAll(\"#cts tbody tr td input[data-darf][type=checkbox]:checked\");");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                MyWebView.CoreWebView2.ExecuteScriptAsync("for(var i = 0; i < checkedboxes.length; i++) {var tr = checkedboxes[i].parentNode.parentNode;var ct = new sicalc.CreditoTributario(JSON.parse(tr.getAttribute(\"data-ct\"))).getEntrada();for(var key in ct) {if(ct.hasOwnProperty(key) && ct[key] && !(ct[key] instanceof Array)) {input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"cts[\" + i + \"].\" + key);input.setAttribute(\"value\", ct[key]);form.appendChild(input);}}if(ct[\"quotas\"]) {for(var j = 0; j < ct[\"quotas\"].length; j++) {for(key in ct[\"quotas\"][j]) {if(ct[\"quotas\"][j].hasOwnProperty(key)) {input = document.createElement(\"input\");input.setAttribute(\"type\", \"hidden\");input.setAttribute(\"name\", \"cts[\" + i + \"].quotas[\" + j + \"].\" + key);input.setAttribute(\"value\", ct[\"quotas\"][j][key]);form.appendChild(input);}}}}}");

                clica = String.Format("document.getElementById(\"rfb-main-container\").appendChild(form);");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("form.submit();");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                clica = String.Format("document.getElementById(\"rfb-main-container\").removeChild(form);");
                MyWebView.CoreWebView2.ExecuteScriptAsync(clica);

                // Advances to the next result row; it stays above 0 afterwards, which blocks a
                // second emission.
                darfProx += 1;
                await Task.Delay(3000);
            }
            emitiudownload = true;
            return;
        }

        private void Redimen(object sender, EventArgs e)
        {
            // Fits the browser to the form, 25 pixels narrower once the calculation page has been
            // reached.
            MyWebView.Width = this.Size.Width;
            MyWebView.Height = this.Size.Height;
            if (paginaCalculo)
            {
                MyWebView.Width = (this.Size.Width - 25);
                MyWebView.Height = this.Size.Height;
            }
        }

        #region Código gerado pelo Designer do Windows Forms

        //O código a seguir foi incluído pelo Designer de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the browser itself is disposed in the closing
            // handlers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent; it stays null if the constructor returns early.
        /// </summary>
        WebView2 MyWebView;
        /// <summary>
        /// Method for register events handlers and
        /// configuring the settings of the WinForms based controls.
        /// </summary>

        private void InitializeComponent(string opcaoGeracao)
        {
            this.MyWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).BeginInit();
            this.SuspendLayout();
            // 
            // MyWebView
            // 
            this.MyWebView.AllowExternalDrop = true;
            this.MyWebView.CreationProperties = null;
            this.MyWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.MyWebView.Location = new System.Drawing.Point(-1, 0);
            this.MyWebView.Name = "MyWebView";
            this.MyWebView.Size = new System.Drawing.Size(1320, 757);
            this.MyWebView.TabIndex = 0;
            this.MyWebView.ZoomFactor = 1D;
            this.MyWebView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.NavegacaoCompleta);
            // 
            // SicalcWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            // 
            this.ClientSize = new System.Drawing.Size(1322, 758);
            this.Controls.Add(this.MyWebView);
            if (opcaoGeracao == "2")
            {
                this.Name = "SEFAZ-PR";
            }
            else
            {
                this.Name = "SicalcWeb";
            }
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            if (opcaoGeracao == "2")
            {
                this.Text = "SEFAZ-PR";
            }
            else
            {
                this.Text = "SicalcWeb";
            }
            this.FormClosing += FechandoTela;
            this.FormClosed += FechaTela;
            this.Load += FormLoad;
            this.SizeChanged += Redimen;
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
