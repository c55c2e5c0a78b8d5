/*
 * Runs the second step of the Simples Nacional flow inside the form's WebView2 page by executing
 * JavaScript and reading back each script's JSON-encoded result. AcaoMontarSegundoPasso resets the
 * button panel, clicks a menu element, fills the period and the fixed ICMS/ISS fields, and hands
 * other pages to helper methods. After several of those pages it calls ClicaBotao, which tries
 * four lookups in turn until one of them clicks something. Most decisions rest on whether a
 * script's result text is null, which is what comes back when the target element is absent. The
 * Monta* methods only append JavaScript text to the script passed in and return it; that text
 * builds DOM rows using functions and variables that must already exist in the page and in the
 * caller's script.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using System.Net.NetworkInformation;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Threading.Tasks;
namespace ZenraTor
{
    /// <summary>
    /// Classe para gerar o DARF e o SICALC do Simples Nacional
    /// </summary>
    public partial class SimplesNacionalForm : System.Windows.Forms.Form
    {
        #region Métodos
        /// <summary>
        /// Método para inicializar o painel do Segundo Passo
        /// </summary>
        private void InicializaPainelSegundoPasso()
        {
            // Each action button starts the step shown but disabled; the same visible/disabled
            // pattern repeats for every pair down to BtConsolidarOutraData.
            this.BtCalcular.Visible = true;
            this.BtCalcular.Enabled = false;
            this.BtSalvar.Visible = true;
            this.BtSalvar.Enabled = false;
            this.BtContinuar.Visible = true;
            this.BtContinuar.Enabled = false;
            this.BtVoltar.Visible = true;
            this.BtVoltar.Enabled = false;
            this.BtSair.Visible = true;
            this.BtSair.Enabled = false;
            this.BtVisualizarApuracao.Visible = true;
            this.BtVisualizarApuracao.Enabled = false;
            this.BtTransmitir.Visible = true;
            this.BtTransmitir.Enabled = false;
            this.BtImprimir.Visible = true;
            this.BtImprimir.Enabled = false;
            this.BtGerarDAS.Visible = true;
            this.BtGerarDAS.Enabled = false;
            this.BtConsolidarOutraData.Visible = true;
            this.BtConsolidarOutraData.Enabled = false;
            // BtExtrato is only made visible here; its Enabled state is left as it was unless the
            // check below clears it.
            this.BtExtrato.Visible = true;

            // OK and Cancel are hidden as well as disabled, so they drop out of the panel for this
            // step.
            this.BtOk.Visible = false;
            this.BtOk.Enabled = false;
            this.BtCancelar.Visible = false;
            this.BtCancelar.Enabled = false;

            // When m_lCalculou is false BtExtrato is forced off; when it is true the button keeps
            // whatever Enabled value it already had.
            if (!this.m_lCalculou)
                this.BtExtrato.Enabled = false;
        }
        /// <summary>
        /// Método para clicar no botão
        /// </summary>
        /// <param name="sNome">nome do botão</param>
        /// <returns>se clicou no botão</returns>
        private async Task<bool> ClicaBotao(string sNome)
        {
            // First lookup: among elements with class pButton, the first in document order whose
            // textContent contains sNome as a substring is clicked, so a sNome of Continuar also
            // matches a longer label that includes that word. The script's last expression,
            // lAchou, is what ExecuteScriptAsync returns.
            string sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var lAchou = false; var campos = document.getElementsByClassName(\"pButton\"); " +
                "for (var i = 0; i < campos.length; i++)" +
                                        "{" +
                                            "if(campos[i].textContent.indexOf(\"" + sNome + "\") != -1)" +
                                            "{" +
                                                "lAchou = true;" +
                                                "campos[i].click();" +
                                                "break;" +
                                            "}" +
                                        "}" +
                    "lAchou");
            // ExecuteScriptAsync returns the script's last value as JSON, so a true boolean comes
            // back as the text true, not as the quoted "true". A click here ends the method, as
            // does one after the second search.
            if (sRetorno.Equals("true"))
                return true;
            // Second lookup, reached only when no pButton matched: getElementsByClassName with
            // three names matches elements carrying all of btn, btn-success and btn-sm in any
            // order, and applies the same substring test on sNome.
            sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var lAchou = false; var campos = document.getElementsByClassName(\"btn btn-success btn-sm\"); " +
                "for (var i = 0; i < campos.length; i++)" +
                                        "{" +
                                            "if(campos[i].textContent.indexOf(\"" + sNome + "\") != -1)" +
                                            "{" +
                                                "lAchou = true;" +
                                                "campos[i].click();" +
                                                "break;" +
                                            "}" +
                                        "}" +
                    "lAchou");
            if (sRetorno.Equals("true"))
                return true;
            // Third lookup ignores sNome and clicks a fixed element id if it exists. The script
            // ends with bt.id only inside the if, so the reply is the id as a JSON string, quotes
            // included, when clicked, and the text null when the element is missing.
            sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var bt = document.getElementById(\"ctl00_conteudo_lnkContinuar\"); if(bt != null) {bt.click(); bt.id}");
            if (sRetorno.Equals("\"ctl00_conteudo_lnkContinuar\""))
                return true;
            // Last fallback also ignores sNome: it clicks the first element with class
            // ctl00_MenuApl_1 and returns the count found. A reply of 0 means nothing was clicked,
            // any other number means the first element was, and null is treated as no click.
            sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var campos = document.getElementsByClassName(\"ctl00_MenuApl_1\"); if(campos.length > 0){ campos[0].click(); } campos.length");
            if (!sRetorno.Equals("null") && !sRetorno.Equals("0"))
                return true;
            // Reached only when all four lookups found nothing to click.
            return false;
        }
        /// <summary>
        /// Método para executar a parte do 2o passo até gerar o DARF/SICALC para pagamento
        /// </summary>
        private async Task AcaoMontarSegundoPasso()
        {
            // Assumed true at the start; it is cleared further down only when the RPA field is
            // missing or reads empty.
            this.m_lApuracaoRetificadora = true;
            
            // The button panel is reset before any interaction with the page.
            InicializaPainelSegundoPasso();

            // Clicks the element with id mItem11 without checking the result;
            // VerificarPainelControleApuracao then runs on whatever page that click opens.
            await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"mItem11\").click();");

            await VerificarPainelControleApuracao();
            
            // Writes the period into the first element of class pa inside pFramePA, formatted
            // MMyyyy: a two-digit month then a four-digit year, so the seventh month is written 07
            // followed by the year. The script's completion value is that assignment, so the reply
            // is null when the frame or the field is missing.
            String sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"pFramePA\"); if(campo != null) { var campos = campo.getElementsByClassName(\"pa\"); if (campos.length > 0) { campos[0].value = \"" + this.m_dadosSimplesNacional.dataPeriodo.ToString("MMyyyy") + "\"; } }");

            // Continuar is clicked only when the period was actually written. ClicaBotao's result
            // is not checked here or after any of the later steps.
            if (!sRetorno.Equals("null"))
            {
                await ClicaBotao("Continuar");
            }

            // Reads the first valor field inside pFrameRPA. The reply is its value as a JSON
            // string: null when the frame or field is missing, and a quoted empty string when the
            // field is blank.
            sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("campo = document.getElementById(\"pFrameRPA\"); if(campo != null) { var campos = campo.getElementsByClassName(\"valor\"); if (campos.length > 0) { campos[0].value } }");
            //se inexistente, não tem apuração retificadora da declaração
            if (sRetorno.Equals("null") || sRetorno.Equals("\"\"") || sRetorno.Equals(""))
                this.m_lApuracaoRetificadora = false;
            
            // InformaRPA_RBT decides through its bool result whether Continuar is clicked
            // afterwards. It runs whether or not m_lApuracaoRetificadora was just cleared.
            if (await InformaRPA_RBT())
            {
                await ClicaBotao("Continuar");
            }
            
            // Fills inputs of class valor inside pFrameImpFixo: the element at index 0 gets
            // m_dadosPGDAS.sICMS and every later match gets sIIS. The reply is the last value
            // assigned, so it is null when the frame is missing or no input was filled.
            sRetorno = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("campo = document.getElementById(\"pFrameImpFixo\"); if(campo != null) { var campos = campo.getElementsByClassName(\"valor\"); for (var i = 0; i < campos.length; i++) { if(campos[i].tagName.indexOf(\"input\") != -1) { if(i == 0) { campos[i].value = \"" + this.m_dadosPGDAS.sICMS + "\"; } else  { campos[i].value = \"" + this.m_dadosPGDAS.sIIS + "\"; } } } }");
            if (!sRetorno.Equals("null"))
            {
                //só informa caso exista os campos de ICMS e ISS informados
                await ClicaBotao("Continuar");
            }
            
            // Same pattern as above: the page is advanced only when InformarReceitaAtividade
            // returns true.
            if (await InformarReceitaAtividade())
            {
                await ClicaBotao("Continuar");
            }
            
            // ApurarImpostos and then InformarFolhaPagamento run unconditionally, in this order,
            // after the revenue page.
            await ApurarImpostos();
            
            await InformarFolhaPagamento();
            
            // The panel check is repeated at the end, matching the call made right after the menu
            // click.
            await VerificarPainelControleApuracao();
        }

        /// <summary>
        /// Método para gerar o script do formulário para informar o CPF do membro
        /// </summary>
        /// <param name="sScript">script do formulário</param>
        /// <returns>script do método para gerar um campo para informar o CPF do membro</returns>
        private String MontaCampoSocio(String sScript)
        {
            // Only appends text to sScript and runs nothing. The returned script still relies on
            // the page defining formataCPF, pInputValor and pFrameRecExcluiLinha, and on divPrinc
            // existing when this fragment runs.
            sScript += "var divDetalhe = document.createElement(\"div\"); \n";
            sScript += "divDetalhe.className = \"detalhe\";\t\t\t   \n";
            				   
            sScript += "var divTitulo = document.createElement(\"div\"); \n";
            sScript += "var tagSpan = document.createElement(\"span\");  \n";
            sScript += "divTitulo.className = \"titulo\";\t\t\t\t  \n";
            sScript += "tagSpan.innerHTML = \"CPF do Sócio:\";\t\t\t \n";
            // The span is cloned for the CPF label because the same span object is relabelled
            // Nome: and appended again below. Appending one node twice would move it, which would
            // leave only the Nome: label.
            sScript += "divTitulo.appendChild(tagSpan.cloneNode(true)); \n";
            sScript += "var tagINPUT = document.createElement(\"input\"); \n";
            // formataCPF is a page function that receives the new input and the name cpf.
            sScript += "formataCPF(tagINPUT, \"cpf\");\t  \n";
            sScript += "divTitulo.appendChild(tagINPUT); \n";
            sScript += "tagSpan.innerHTML = \"Nome:\";\t \n";
            sScript += "divTitulo.appendChild(tagSpan); \n";
            sScript += "tagINPUT = document.createElement(\"input\"); \n";
            // The name input is disabled, so the CPF box is the only editable field in the title
            // row.
            sScript += "tagINPUT.disabled = true;\t\t\t\t\t   \n";
            sScript += "tagINPUT.className = \"nomesocio\";\t\t   \n";
            sScript += "divTitulo.appendChild(tagINPUT);\t\t\t   \n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\n";
            sScript += "img.className = \"excsocio\";\t\t\t\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\n"; 
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\n";
            // The image and the link share the page's pFrameRecExcluiLinha handler, so clicking
            // either one triggers the same code.
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\t\t\n";
            sScript += "divTitulo.appendChild(img);  \n";
            sScript += "divTitulo.appendChild(tagA); \n";
            sScript += "divDetalhe.appendChild(divTitulo); \n";
            				 
            // Content part: four labelled fields, 7.1 to 7.4, each in its own detalhe3 div. Three
            // of them use class valor; the percentage field at 7.3 uses class perc and passes a
            // different length argument to pInputValor.
            sScript += "var tabConteudo = document.createElement(\"div\"); \n";
            sScript += "tabConteudo.className = \"conteudo\";\t\t\t\t\n";
            sScript += "var tabDetalhe3 = document.createElement(\"div\");\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.innerHTML = \"<p class='dados'>7.1. Rendimentos isentos pagos ao sócio pela empresa (R$)</p>\";\t\n";
            sScript += "tabDetalhe3.className = \"detalhe3\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            // pInputValor is a page constructor; only its tag element is kept and placed in the
            // form.
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            sScript += "tabDetalhe3.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabConteudo.appendChild(tabDetalhe3);\t\t\t\t\t  \n";
            sScript += "tabDetalhe3 = document.createElement(\"div\");\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.innerHTML = \"<p class='dados'>7.2. Rendimentos tributáveis pagos ao sócio pela empresa (R$)</p>\";\t\n";
            sScript += "tabDetalhe3.className = \"detalhe3\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tagINPUT = new pInputValor(\"valor\", true, 10).tag;\t\n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.appendChild(tagINPUT);\t\t\t\t\t\t\n";
            sScript += "tabConteudo.appendChild(tabDetalhe3);\t\t\t\t\t\n";
            sScript += "tabDetalhe3 = document.createElement(\"div\");\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.innerHTML = \"<p class='dados'>7.3. Percentual de participação do sócio no capital social da empresa no último dia do período abrangido pela declaração (%)</p>\";\t\n";
            sScript += "tabDetalhe3.className = \"detalhe3\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tagINPUT = new pInputValor(\"valor\", true, 5).tag;\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tagINPUT.className = \"perc\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.appendChild(tagINPUT);\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabConteudo.appendChild(tabDetalhe3);\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3 = document.createElement(\"div\");\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabDetalhe3.innerHTML = \"<p class='dados'>7.4. Imposto de renda retido na fonte sobre os rendimentos pagos ao sócio pela ME/EPP (R$)</p>\";\t\n";
            sScript += "tabDetalhe3.className = \"detalhe3\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t  \n";
            sScript += "tabDetalhe3.appendChild(tagINPUT);\t\t\t\t\t  \n";
            sScript += "tabConteudo.appendChild(tabDetalhe3);\t\t\t\t  \n";
            sScript += "divDetalhe.appendChild(tabConteudo); \n";

            // The finished block is appended to divPrinc, so that variable must already hold a
            // container in the scope where the script runs.
            sScript += "divPrinc.appendChild(divDetalhe);\t  \n";
            return (sScript);
        }
        /// <summary>
        /// Método para gerar o script do formulário informar os dados de exportação
        /// </summary>
        /// <param name="sScript">script do formulário</param>
        /// <returns>script do método para informar os dados de exportação</returns>
        private String MontaCamposExportacao(String sScript)
        {
            // Unlike MontaCampoSocio, this fragment does not create divDetalhe. The caller's
            // script must define it, and the new row goes into its first tbody element.
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0]; \n";
            // Row layout: a CNPJ input cell, a value cell, and a delete cell.
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t\n"; 
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t\n"; 
            sScript += "tabColuna.className = \"cnpj\";\t\t\t\t\t\t\t\n";
            sScript += "var tagCNPJ = document.createElement(\"input\"); \n";
            // formataCNPJ is a page function given the input and the name cnpj.
            sScript += "formataCNPJ(tagCNPJ, \"cnpj\");\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagCNPJ);\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t  \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag;\t\n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t\n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\t\n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t\t\t\n";
            						   
            // The delete cell is emptied before the image and the link are added.
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\t\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\t\n"; 
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\t\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\t\t\t\n";
            sScript += "tabColuna.appendChild(img);\t\n";
            sScript += "tabColuna.appendChild(tagA);\t\n";
            // Only the script variables are cleared; the image and link are already appended to
            // the cell and stay in the row.
            sScript += "img = tagA = null;\t\t\t\t\n";
            
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tBody.appendChild(tabLinha);\t  \n";
            return (sScript);
        }
        /// <summary>
        /// Método para gerar o script do formulário para informar o valor de ISS
        /// </summary>
        /// <param name="sScript">script do formulário</param>
        /// <returns>script do método para informar o valor do ISS</returns>
        private String MontaCamposValorISS(String sScript)
        {
            // Also expects divDetalhe from the caller's script and appends to its first tbody. Row
            // layout: a state select, a municipality select, a value input and a delete cell.
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0];\n";
            sScript += "var tabLinha = document.createElement(\"tr\");\n";
            sScript += "var tabColuna = document.createElement(\"td\");\n";
            sScript += "var tagUF = document.createElement(\"select\");\n";
            sScript += "tagUF.className = \"selectUF\";\n";
            sScript +=		   "tagUF.onchange = pFrameRecUFChange;\n";
            // A blank option is added and selected first, so pFrameRecPovoaUF receives an empty
            // selected value.
            sScript += "tagUF.options[0] = new Option(\"\");\n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\n";
            sScript += "tagUF.options[0].selected = true;\n";
            // pFrameRecPovoaUF is a page function called with the select, its currently selected
            // value and true.
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);\n";
            sScript += "tabColuna.appendChild(tagUF);\n";
            sScript += "tabLinha.appendChild(tabColuna);\n";
            sScript += "tabColuna = document.createElement(\"td\");\n";
            sScript += "var tagMunic = document.createElement(\"select\");\n";
            sScript += "tagMunic.className = \"selectMunic\";\n";
            // Here the municipality select starts enabled, unlike in the transport and address
            // rows.
            sScript += "tagMunic.disabled = false;\n";
            sScript += "tabColuna.appendChild(tagMunic);\n";
            sScript += "tabLinha.appendChild(tabColuna);\n";

            sScript += "tabColuna = document.createElement(\"td\");\n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag;\n";
            sScript += "tagINPUT.className = \"valor\";\n";
            sScript += "tabColuna.className = \"detval\";\n";
            sScript += "tabColuna.appendChild(tagINPUT);\n";
            sScript += "tabLinha.appendChild(tabColuna);\n";

            sScript += "tabColuna = document.createElement(\"td\");\n";
            sScript += "tabColuna.className = \"excluir\";\n";
            sScript += "tabColuna.innerHTML = \"\";\n";
            sScript += "var img = document.createElement(\"img\");\n";
            sScript += "var tagA = document.createElement(\"a\");\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\n";
            sScript += "tagA.innerHTML = \"Excluir\";\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\n";
            sScript += "tabColuna.appendChild(img);\n";
            sScript += "tabColuna.appendChild(tagA);\n";
            sScript += "img = tagA = null;\n";

            sScript += "tabLinha.appendChild(tabColuna);\n";
            sScript += "tBody.appendChild(tabLinha);\n";
            return (sScript);
        }
        /// <summary>
        /// Método para gerar o script do formulário para informar o valor da prestação de transporte
        /// </summary>
        /// <param name="sScript">script do formulário</param>
        /// <returns>script do método para informar o valor da prestação de transporte</returns>
        private String MontaCamposValorPrestacaoTransporte(String sScript)
        {
            // Same layout as the ISS row, but the state select has class selectUFOrigem and the
            // municipality select starts disabled.
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0];\n";
            sScript += "tabLinha = document.createElement(\"tr\");\n";
            sScript += "tabColuna = document.createElement(\"td\");\n";
            sScript += "tagUF = document.createElement(\"select\");\n";
            sScript += "tagUF.className = \"selectUFOrigem\";\t\t\t\t\t\t\t\t\t \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);\n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\"); \n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t\n";
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagMunic);\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\n";

            sScript += "tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            // The value input is marked temtotalizador=sim and given TotalizarValores as its acao
            // property, and the delete image and link carry the same mark. The ISS and export rows
            // set neither.
            sScript += "tagINPUT.setAttribute(\"temtotalizador\", \"sim\");\t  \n";
            sScript += "tagINPUT.acao = TotalizarValores;\t\t\t\t\t\t  \n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t  \n";

            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t\t\n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\"); \t\n";
            sScript += "img.setAttribute(\"temtotalizador\", \"sim\");\t\t\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\n";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"temtotalizador\", \"sim\");\t\t\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\t\t\n";
            sScript += "tabColuna.appendChild(img);\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagA);\t\t\t\t\t\t\t\n";
            sScript += "img = tagA = null;\t\t\t\t\t\t\t\t\t\t\n";

            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\n";
            sScript += "tBody.appendChild(tabLinha);\t\t\t\t\t\t\t\n";
            return (sScript);
        }
        /// <summary>
        /// Método para gerar o script do formulário para informar os dados de mudança de endereço
        /// </summary>
        /// <param name="sScript">script do formulário</param>
        /// <returns>script do método para informar os dados de mudança de endereço</returns>
        private String MontaCamposMudancaEndereco(String sScript)
        {
            // Before the row is built, every select in divDetalhe still on index 0 raises an
            // alert, and so does every empty input below. Each blank control produces its own
            // alert; the check only alerts, and the row is built afterwards either way.
            sScript += "var arrayA = divDetalhe.getElementsByTagName(\"select\"); \n";
            sScript += " for (var i = 0; i < arrayA.length; i++) {\t\t\t\t\t\t\t\t\t\n";
            sScript += " \tif (arrayA[i].selectedIndex == 0) {\t\t\t\t\t\t\t\t\t\t\n";
            sScript += " \t\talert(\"Informe os dados da mudança antes de inserir uma nova.\"); \t\n";
            sScript += " \t}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += " }\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            // The same check runs for inputs, reusing arrayA for the input list.
            sScript += "var arrayA = divDetalhe.getElementsByTagName(\"input\"); \n";
            sScript += "for (var i = 0; i < arrayA.length; i++) {\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "\tif (arrayA[i].value == \"\") {\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "\t\talert(\"Informe os dados da mudança antes de inserir uma nova.\"); \t\t\n";
            sScript += "\t}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            // With more than two tr elements, the last row's selects at index 2 and 3 are read. In
            // a row built by this script the selects run first state, first municipality, second
            // state, second municipality, so the new row's first pair starts from the previous
            // row's second pair.
            sScript += "var arrayTR = divDetalhe.getElementsByTagName(\"tr\"); \n";
            sScript += "var UFAnt = null;\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "var codMuncAnt = null;\t\t\t\t\t\t\t\t\t\n";
            sScript += "if (arrayTR.length > 2) {\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t \n";
            sScript += "\tUFAnt = arrayTR[arrayTR.length - 1].getElementsByTagName(\"select\")[2].value;\t\t \n";
            sScript += "\tcodMuncAnt = arrayTR[arrayTR.length - 1].getElementsByTagName(\"select\")[3].value;  \n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t \n";
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0];  \n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t \n";
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t \n";
            sScript += "var tagUF = document.createElement(\"select\");\t\t\t \n";
            sScript += "tagUF.className = \"selectUFMud\";\t\t\t\t\t\t\n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);  \t\n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\n";
            // With no previous row, the first state select is filled from the blank selection and
            // stays editable. Otherwise it is filled with UFAnt and locked.
            sScript += "if (UFAnt == null) {\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "\tpFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);\t\n";
            sScript += "\ttagUF.disabled = false;\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "else {\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "\tpFrameRecPovoaUF(tagUF, UFAnt, true);\t\t\t\t\t\t\t\t\t\n";
            sScript += "\ttagUF.disabled = true;\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            // valida is a property set for page code to call. The same ValidaInfMudancaEndereco
            // function is also the municipality onchange handler below.
            sScript += "tagUF.valida = ValidaInfMudancaEndereco;\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagUF);\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t  \n";
            sScript += "var tagMunic = document.createElement(\"select\");\t  \n";
            sScript += "tagMunic.className = \"selectMunicMud\";\t\t\t  \n";
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t  \n";
            // The first municipality select is filled only when both previous values exist, and it
            // is disabled in every case.
            sScript += "if ((UFAnt != null) && (codMuncAnt != null)) {\t\t\t\t\t  \n";
            sScript += "\tpFrameRecPovoaMunic(tagMunic, UFAnt, codMuncAnt, \"\", true); \n";
            sScript += "\ttagMunic.disabled = true;\t\t\t\t\t\t\t\t\t  \n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagMunic.onchange = ValidaInfMudancaEndereco; \n";
            sScript += "tabColuna.appendChild(tagMunic);\t\t\t   \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t   \n";

            // Second state select: a new element stored in the same tagUF variable. It is always
            // filled from a blank selection and left enabled.
            sScript += "var tagUF = document.createElement(\"select\");\t\t\t\t\t\t  \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.className = \"selectUFMud\";\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.valida = ValidaInfMudancaEndereco;\t\t\t\t\t\t\t\t  \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true); \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\"); \n";
            sScript += "tagMunic.className = \"selectMunicMud\";\t\t\t\n";
            // The second municipality select starts disabled.
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t\n";
            sScript += "tagMunic.onchange = ValidaInfMudancaEndereco;\t\t\n";
            sScript += "tabColuna.appendChild(tagMunic);\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\n";

            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            // The date cell uses the page's pInputData constructor with the name datamud and is
            // checked by the same validation function.
            sScript += "var tagINPUT = new pInputData(\"datamud\", true, 8).tag;\t\n";
            sScript += "tagINPUT.valida = ValidaInfMudancaEndereco;\t\t\t\t\n";
            // The date cell is given an empty class, unlike the detval cells in the other rows.
            sScript += "tabColuna.className = \"\";\t\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\t\n";

            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t\t\n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\"); \t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\n"; 
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\t\t\n";
            sScript += "tabColuna.appendChild(img);\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagA);\t\t\t\t\t\t\t\n";
            sScript += "img = tagA = null;\t\t\t\t\t\t\t\t\t\t\n";
            
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\n";
            sScript += "tBody.appendChild(tabLinha); \n";
            // Returns the accumulated script; nothing runs until the caller executes it.
            return (sScript);
        }
        #endregion
    }
}
