/*
 * Each portal action in this form is driven from a desktop button by running JavaScript in the
 * embedded WebView2 page, and several C# helpers build script text that adds one more row to a
 * detail table in that page. Most handlers pass a button label to ClicaBotao and then await
 * VerificarPainelControleApuracao, so the panel check runs only after the page action has been
 * sent. Form flags such as m_lAchouDivFiliais, m_lVoltaDois and m_lCalculou choose between script
 * paths or are set here for other members of the partial class. The Monta… helpers only return
 * strings; a caller has to run the result where divDetalhe and the page's pFrameRec… functions
 * exist.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : System.Windows.Forms.Form
    {
        #region scripts            

        /// <summary>
        /// Appends to sScript the JavaScript that builds a four-cell row (UF select, disabled
        /// municipality select, value input, delete link) and adds it to the first tbody inside
        /// divDetalhe. The returned string is the input plus this block, so calls can be chained.
        /// It is the same as MontaCamposUFMunicipioValor except for spacing, and differs from the
        /// other variants in marking the input and delete controls with temtotalizador="sim" and
        /// wiring the input to TotalizarValores.
        /// </summary>
        private String MontaCamposMunicipioValor(String sScript)
        {
            // divDetalhe is not declared in this script, so it must already be a variable in the
            // page scope when the script runs; getElementsByTagName(...)[0] takes only the first
            // tbody under it.
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0]; \t\n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t    \n";
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "var tagUF = document.createElement(\"select\");\t\t\t\t\n";
            sScript += "tagUF.className = \"selectUF\";\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.onchange  = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t  \n";
            // Option 0 is an empty placeholder: its text is "" and its value is copied from that
            // text, so it is "" as well; it is both marked with the selected attribute and
            // selected in the DOM.
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t  \n";
            // Runs while tagUF still holds only the placeholder, so selectedIndex is 0 and the
            // value passed is the empty string "", with true as the third argument;
            // pFrameRecPovoaUF is a page function that receives the new select.
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true); \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\"); \t\n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t    \n";
            // The municipality select starts disabled and empty; nothing in this script fills or
            // enables it, so that depends on the page's pFrameRecUFChange handler set on the UF
            // select above.
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t    \n";
            sScript += "tabColuna.appendChild(tagMunic); \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\"); \n";
            // pInputValor is a page constructor taking "valor", true and 10; only its tag
            // property, the input element, is kept and placed in the cell.
            sScript += " var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += " tagINPUT.className = \"valor\";   \t\t\t\t\t   \n";
            // The temtotalizador attribute and the acao property link this input to the page's
            // TotalizarValores routine; the same attribute is set on the delete image and link
            // below.
            sScript += " tagINPUT.setAttribute(\"temtotalizador\", \"sim\")   \t   \n";
            sScript += " tagINPUT.acao = TotalizarValores;\t\t\t\t\t\t   \n";
            sScript += " tabColuna.className = \"detval\";\t\t\t\t\t\t   \n";
            sScript += " tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t   \n";
            sScript += " tabLinha.appendChild(tabColuna);\t\t\t\t\t\t   \n";
            sScript += " tabColuna = document.createElement(\"td\");           \n ";
            sScript += " tabColuna.className = \"excluir\";\t\t\t\t    \n ";
            sScript += " tabColuna.innerHTML = \"\";\t\t\t\t\t\t    \n ";
            sScript += " var img = document.createElement(\"img\");\t\t    \n ";
            sScript += " var tagA = document.createElement(\"a\");\t\t\t    \n ";
            sScript += " img.setAttribute(\"src\", \"./images/excluir.gif\"); \t\n ";
            sScript += " img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\n ";
            sScript += " img.setAttribute(\"temtotalizador\", \"sim\");\t\t\n ";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t     \n ";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t \n ";
            sScript += "tagA.setAttribute(\"temtotalizador\", \"sim\"); \n ";
            // The image and the anchor share one handler, so clicking either runs
            // pFrameRecExcluiLinha.
            sScript += " img.onclick = tagA.onclick = pFrameRecExcluiLinha; \n";
            sScript += " tabColuna.appendChild(img);\t\t\t\t\t\t \n";
            sScript += " tabColuna.appendChild(tagA);\t\t\t\t\t\t \n";
            // Clears the script's own references after the handlers are attached; the elements
            // remain in the cell they were appended to.
            sScript += " img = tagA = null;\t\t\t\t\t\t\t\t \n";
            sScript += " tabLinha.appendChild(tabColuna);\t\t\t\t\t \n";
            // The row is added to the table only after all four cells are filled in, so it appears
            // complete in a single append.
            sScript += "tBody.appendChild(tabLinha); \n";

            return sScript;
        }

        /// <summary>
        /// Builds the same four-cell row as MontaCamposMunicipioValor, but the value input and the
        /// delete image and link carry no temtotalizador attribute and no acao, so this row is not
        /// tied to TotalizarValores.
        /// </summary>
        private String MontaCamposValorPrestacao(String sScript)
        {
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0]; \n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t\n";
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "var tagUF = document.createElement(\"select\");\t\t\t\n";
            sScript += "tagUF.className = \"selectUF\";\t\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t      \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t      \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t      \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t      \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);     \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t \n";
            sScript += "var tagMunic = document.createElement(\"select\");  \n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t \n";
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t \n";
            sScript += "tabColuna.appendChild(tagMunic);\t\t\t\t\t \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t \n";
            sScript += "tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t  \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\"; \t\t\t\t\t\t\n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\"); \t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");  \t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\t\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\t\n";
            sScript += "tagA.innerHTML = \"Excluir\";  \t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\t\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha; \t\t\n";
            sScript += "tabColuna.appendChild(img);    \t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagA);   \t\t\t\t\t\t\t\n";
            sScript += "img = tagA = null;  \t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);   \t\t\t\t\t\t\n";
            sScript += "tBody.appendChild(tabLinha); \n";

            return sScript;
        }

        /// <summary>
        /// Same row layout as MontaCamposValorPrestacao, with no totalizer wiring; the only
        /// difference is that the value cell gets class "detval1" instead of "detval".
        /// </summary>
        private String MontaCamposMunicipioValorMaior(String sScript)
        {
            sScript += " var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0]; \t\n";
            sScript += " var tabLinha = document.createElement(\"tr\");\t\t\t\t\n";
            sScript += " var tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += " var tagUF = document.createElement(\"select\");\t\t\t\t\n";
            sScript += "tagUF.className = \"selectUF\";\t\t\t\t\t\t\t\t\t\t\t   \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t       \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t\t   \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t       \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t       \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t       \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);      \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\");\t\n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t\n";
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagMunic); \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            // This class name is the one point where this row differs from the prestação variant;
            // any page styling or lookup by "detval" will not match this cell.
            sScript += "tabColuna.className = \"detval1\"; \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t \n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t \n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t \n";
            sScript += "var img = document.createElement(\"img\");\t\t \t \n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t \n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t \n";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t \n";
            sScript += "tagA.setAttribute(\"href\", \"#\"); \n";
	        sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;  \n";
            sScript += "tabColuna.appendChild(img);\t\t\t\t\t\t \n";
            sScript += "tabColuna.appendChild(tagA);\t\t\t\t\t\t \n";
            sScript += "img = tagA = null;\t\t\t\t\t\t\t\t\t \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t \n";
            sScript += "tBody.appendChild(tabLinha); \n";

            return sScript;
        }

        /// <summary>
        /// Appends the UF, municipality, value and delete row, with the value input and the delete
        /// controls marked with temtotalizador="sim" and the input's acao set to TotalizarValores.
        /// </summary>
        private String MontaCamposUFMunicipioValor(String sScript)
        {
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0];  \n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t \n";
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t \n";
            sScript += "var tagUF = document.createElement(\"select\");             \n";
            sScript += "tagUF.className = \"selectUF\";\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true); \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            // The cell created here is replaced by the next line before it is used, so only the
            // second new td becomes the municipality cell; redeclaring tabColuna with var is
            // allowed in JavaScript.
            sScript += "var tabColuna = document.createElement(\"td\"); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\"); \n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t\n";
            sScript += "tagMunic.disabled = true; \n";
            sScript += "tabColuna.appendChild(tagMunic); \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            sScript += "tagINPUT.setAttribute(\"temtotalizador\", \"sim\")\t\t  \n";
            sScript += "tagINPUT.acao = TotalizarValores;\t\t\t\t\t\t  \n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t  \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t\t\n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\n";
            sScript += "img.setAttribute(\"temtotalizador\", \"sim\");\t\t\t\n";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t \n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t \n";
            sScript += "tagA.setAttribute(\"temtotalizador\", \"sim\"); \n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha; \n";
            sScript += "tabColuna.appendChild(img);\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagA);\t\t\t\t\t\t\n";
            sScript += "img = tagA = null;\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\n";
            sScript += "tBody.appendChild(tabLinha); \n";

            return sScript;
        }

        /// <summary>
        /// Builds the row used for rateio: it has the same UF, municipality, value and delete
        /// cells, preceded by an empty first cell, and no totalizer wiring.
        /// </summary>
        private String MontaCamposRateioReceita(String sScript)
        {
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0]; \n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t\n";
            // The td from this line is replaced by the next one, which is appended empty; this
            // empty cell is the first column, so the UF select lands in the second column.
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "var tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagUF = document.createElement(\"select\"); \n";
            sScript += "tagUF.className = \"selectUF\";\t\t \n";
            sScript += "tagUF.onchange = pFrameRecUFChange;     \n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\t\t\t\t\t  \n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\t\t\t\t\t  \n";
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true); \n";
            sScript += "tabColuna.appendChild(tagUF);\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\n";
            sScript += "var tagMunic = document.createElement(\"select\"); \t\n";
            sScript += "tagMunic.className = \"selectMunic\";\t\t\t\t\t\n";
            sScript += "tagMunic.disabled = true;\t\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagMunic);\n";
            sScript += "tabLinha.appendChild(tabColuna);\n";
            sScript += "tabColuna = document.createElement(\"td\"); \n";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";  \t\t\t\t\t\t  \n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t  \n";
            sScript += "tabColuna = document.createElement(\"td\");\t\t\t\t\n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t\t\t\n";
            sScript += "var img = document.createElement(\"img\");\t\t\t\t\t\n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t\t\t\n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");\t\t\n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t\t\t\n";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t\t\t\n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t\t\t\n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha; \t\t\n";
            sScript += "tabColuna.appendChild(img);\t\t\t\t\t\t\t\t\n";
            sScript += "tabColuna.appendChild(tagA);\t\t\t\t\t\t\t\t\n";
            sScript += "img = tagA = null;\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tabLinha.appendChild(tabColuna);\t\t\t\t\t\t\t\n";
            sScript += "tBody.appendChild(tabLinha);\t\t\t\t\t\t\t\t\n";

            return sScript;
        }

        #endregion

        /// <summary>
        /// The label "Consolidar para outra data" is passed to ClicaBotao; the panel check runs
        /// only after that call completes.
        /// </summary>
        private async void BtConsolidarOutraData_Click(object sender, EventArgs e)
        {
            await ClicaBotao("Consolidar para outra data");
            await VerificarPainelControleApuracao();
        }

        private async void BtContinuar_Click(object sender, EventArgs e)
        {
            // On the access page the portal's own button, enabled by AcaoMontarPrimeiroPasso,
            // carries the login on; on every other page the portal's Continuar is pressed.
            if (MyWebView.CoreWebView2.Source.Equals(m_sURLPaginaPrincipal) || MyWebView.CoreWebView2.Source.Equals(m_sURLCodigoAcesso))
            {
                // Here the method returns at once, so VerificarPainelControleApuracao is not run
                // for these two pages; Source has to be exactly equal to one of the stored URLs.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"ctl00_ContentPlaceHolder_authForm_Button1\").click();");
                return;
            }
            await ClicaBotao("Continuar");
            await VerificarPainelControleApuracao();
        }

        private async void BtCancelar_Click(object sender, EventArgs e)
        {
            await ClicaBotao("Cancelar");
            await VerificarPainelControleApuracao();
        }

        private async void BtExtrato_Click(object sender, EventArgs e)
        {
            // CompareTo < 0 means strictly before 1 January 2018, so a period of 31 December 2017
            // takes the menu-id path and 1 January 2018 takes the newer path below.
            if (m_dadosSimplesNacional.dataPeriodo.CompareTo(new DateTime(2018, 1, 1)) < 0)
            {
                // The script does nothing if the element with that id is missing or holds no
                // anchor; otherwise it clicks the first anchor inside it.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"mItemmnuConsultarExtrato\"); if(campo != null ) { var campos = campo.getElementsByTagName(\"a\"); if(campos.length > 0) {campos[0].click();}}");
                await VerificarPainelControleApuracao();
            }
            else
            {
                // Scans every element with class item-menu and clicks the first one whose markup
                // contains that navigation call, then stops; if none match, nothing is clicked.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campos = document.getElementsByClassName(\"item-menu\"); for(var i = 0; i < campos.length; ++i) { if(campos[i].outerHTML.indexOf(\"Utils.functions.irPara('/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/Consulta')\") != -1) { campos[i].click(); break; }}");
                // On this path the flag is set without awaiting VerificarPainelControleApuracao,
                // unlike the branch for earlier periods.
                m_lClicouExtrato = true;
            }
        }

        /// <summary>
        /// Returns sScript plus JavaScript that adds a three-cell row (UF select, value input,
        /// delete link) to divDetalhe's first tbody; unlike the other builders it has no
        /// municipality column and sets no onchange on the UF select.
        /// </summary>
        private string MontaCamposUFInput(string sScript)
        {
            sScript += "var tBody = divDetalhe.getElementsByTagName(\"tbody\")[0];\t\t\t\t\n";
            sScript += "var tabLinha = document.createElement(\"tr\");\t\t\t\t\t\t\t\n";
            sScript += "var tabColuna = document.createElement(\"td\");\t\t\t\t\t\t\n";
            sScript += "var tagUF = document.createElement(\"select\");\t\t\t\t\t\t\n";
            sScript += "var strUFs = \"\";\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            // Reads the "uf" attribute from divDetalhe's grandparent element.
            sScript += "var UFEstab = divDetalhe.parentNode.parentNode.getAttribute(\"uf\");\t\n";
            sScript += "var selectUF = divDetalhe.getElementsByTagName(\"select\"); \n";
            sScript += "var valor = divDetalhe.getElementsByTagName(\"input\");\t \n";
            // Walks the existing selects and inputs in divDetalhe by the same index and shows an
            // alert for any pair with nothing chosen or an empty value; the loop only alerts and
            // the script goes on to build the new row afterwards.
            sScript += "for (var i = 0; i <= selectUF.length - 1; i++) {\t\t\t\t\t\t\t\t\n";
            sScript += "\tif ((selectUF[i].selectedIndex == 0) || valor[i].value == \"\") {\t\n";
            sScript += "\t\talert(\"Informe os dados da ocorrência antes de inserir uma nova.\");\t\n";
            sScript += "\t}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "}\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\n";
            sScript += "tagUF.className = \"selectUF\";\t\t\t\t\t\n";
            sScript += "tagUF.options[0] = new Option(\"\");\t\t\t\t\t\n";
            sScript += "tagUF.options[0].value = tagUF.options[0].text;\t\n";
            sScript += "tagUF.options[0].setAttribute(\"selected\", null);\t\n";
            sScript += "tagUF.options[0].selected = true;\t\t\t\t\t\n";
            // strUFs starts from that grandparent "uf" value, and the loop then adds the selected
            // text of the first select in each table row after the first, for example "SP"
            // followed by "RJ" gives "SPRJ".
            sScript += "strUFs = UFEstab;\n";
            sScript += "var tLinhas = divDetalhe.getElementsByTagName(\"tr\");\n";
            sScript += "for (var i = 1; i < tLinhas.length; i++) {\t\t\t\t\t\t\t\t\n";
            sScript += "\tselectUF = tLinhas[i].getElementsByTagName(\"select\")[0];\t\t\t\n";
            sScript += "\tstrUFs = strUFs + selectUF.options[selectUF.selectedIndex].text;\t\n";
            sScript += "}\n";
            // The placeholder option is still the only one, so "" is passed here, as in the other
            // builders.
            sScript += "pFrameRecPovoaUF(tagUF, tagUF.options[tagUF.selectedIndex].value, true);\n";
            sScript += "tabColuna.appendChild(tagUF);\t \n";
            sScript += "tabLinha.appendChild(tabColuna);\n";
            // This fragment has no line break, so it is joined directly to the next statement; the
            // semicolon keeps the two statements separate.
            sScript += "var tabColuna = document.createElement(\"td\");";
            sScript += "var tagINPUT = new pInputValor(\"valor\", true, 10).tag; \n";
            sScript += "tagINPUT.className = \"valor\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.className = \"detval\";\t\t\t\t\t\t  \n";
            sScript += "tabColuna.appendChild(tagINPUT);\t\t\t\t\t\t  \n";
            sScript += "tabLinha.appendChild(tabColuna); \n";
            sScript += "var tabColuna = document.createElement(\"td\");       \n";
            sScript += "tabColuna.className = \"excluir\";\t\t\t\t\t   \n";
            sScript += "tabColuna.innerHTML = \"\";\t\t\t\t\t\t   \n";
            sScript += "var img = document.createElement(\"img\");\t\t\t   \n";
            sScript += "var tagA = document.createElement(\"a\");\t\t\t   \n";
            sScript += "img.setAttribute(\"src\", \"./images/excluir.gif\");  \n";
            sScript += "img.setAttribute(\"alt\", \"Excluir\");\t\t\t   \n";
            sScript += "tagA.innerHTML = \"Excluir\";\t\t\t\t\t\t   \n";
            sScript += "tagA.setAttribute(\"href\", \"#\");\t\t\t\t   \n";
            sScript += "img.onclick = tagA.onclick = pFrameRecExcluiLinha;\t   \n";
            sScript += "tabColuna.appendChild(img);        \t\t\t\t   \n";
            sScript += "tabColuna.appendChild(tagA);\t\t    \t\t\t   \n";
            sScript += "img = tagA = null;\t\t\t\t    \t\t\t\t   \n";
            sScript += "tabLinha.appendChild(tabColuna);\t    \t\t\t   \n";
            sScript += "tBody.appendChild(tabLinha);\t\t    \t\t\t   \n";
            return sScript;
        }

        /// <summary>
        /// Leaves the portal by navigating the WebView to m_sURLSair.
        /// </summary>
        private void BtSair_Click(object sender, EventArgs e)
        {
            // The flag is set before Navigate is called, so it is already true when events from
            // this navigation run.
            m_BotaoSair = true;
            MyWebView.CoreWebView2.Navigate(m_sURLSair);
        }

        private async void BtImprimir_Click(object sender, EventArgs e)
        {
            // Clicks the first child of the print menu item if that element exists and has
            // children; otherwise the script does nothing.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"mItemmnuImprimir\"); if(campo != null) { var campos = campo.children; if(campos.length > 0) {campos[0].click();}}");
            await VerificarPainelControleApuracao();
            // BtGerarDAS is enabled after the panel check, whether or not the print menu item was
            // found.
            BtGerarDAS.Enabled = true;
        }

        private async void BtGerarDAS_Click(object sender, EventArgs e)
        {
            // The result of ClicaBotao decides whether a fallback is needed: the menu item below
            // is tried only when ClicaBotao returns false.
            if (!await ClicaBotao("Gerar DAS"))
            {
                // Fallback that clicks the first child of the Gerar DAS menu item if it exists and
                // has children.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"mItemmnuGerarDas\"); if(campo != null) { var campos = campo.children; if(campos.length > 0) {campos[0].click();}}");                
            }
            await VerificarPainelControleApuracao();
        }

        private async void BtTransmitir_Click(object sender, EventArgs e)
        {
            // When m_lAchouDivFiliais is set, the click goes through the page's ctl00_MenuApl
            // table using jQuery, so the page must provide $; that branch skips the panel check
            // and leaves the form buttons unchanged.
            if (m_lAchouDivFiliais)
            {
                // The element is reached by fixed child positions; index 2 at the fourth level is
                // the only point where this path differs from the Salvar path.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('table').filter('#ctl00_MenuApl').children()[0].children[0].children[2].children[0].children[0].children[0].children[0].children[0].click();");
            }
            else
            {
                await ClicaBotao("Transmitir");
                await VerificarPainelControleApuracao();
                // After a transmission through ClicaBotao, BtSair is enabled and BtTransmitir is
                // disabled, so that button cannot be used again until other code enables it.
                BtSair.Enabled = true;
                BtTransmitir.Enabled = false;
            }
        }

        private async void BtCalcular_Click(object sender, EventArgs e)
        {
            await ClicaBotao("Calcular");
            // m_lCalculou and the Extrato button are set before the panel check is awaited, so
            // they are already in place when that check runs.
            m_lCalculou = true;
            BtExtrato.Enabled = true;
            await VerificarPainelControleApuracao();
        }

        private async void BtSalvar_Click(object sender, EventArgs e)
        {
            if (m_lAchouDivFiliais)
            {
                // Same fixed path through ctl00_MenuApl as in BtTransmitir_Click, but with index 0
                // at the fourth level; no panel check follows on this branch.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("$('table').filter('#ctl00_MenuApl').children()[0].children[0].children[0].children[0].children[0].children[0].children[0].children[0].click();");
            }
            else
            {
                await ClicaBotao("Salvar");
                await VerificarPainelControleApuracao();
            }
        }

        /// <summary>
        /// The label "OK" is passed to ClicaBotao, followed by the panel check.
        /// </summary>
        private async void BtOk_Click(object sender, EventArgs e)
        {
            await ClicaBotao("OK");
            await VerificarPainelControleApuracao();
        }

        /// <summary>
        /// The label "Visualizar Apuração" is passed to ClicaBotao, followed by the panel check.
        /// </summary>
        private async void BtVisualizarApuracao_Click(object sender, EventArgs e)
        {
            await ClicaBotao("Visualizar Apuração");
            await VerificarPainelControleApuracao();
        }

        private async void BtVoltar_Click(object sender, EventArgs e)
        {
            await ClicaBotao("Voltar");
            await VerificarPainelControleApuracao();
            // m_lVoltaDois asks for a second back step; it is cleared before the nested call, so
            // that call does not repeat unless something sets the flag again.
            if (m_lVoltaDois)
            {
                m_lVoltaDois = false;
                // BtVoltar_Click is async void and is not awaited, so this method continues to the
                // check below once the nested call reaches its first await.
                this.BtVoltar_Click(sender, e);
            }
            // m_lPreencheuCheck is only cleared here; it is reset after each back step that finds
            // it set.
            if (m_lPreencheuCheck)
            {
                m_lPreencheuCheck = false;
            }
        }
    }    
}
