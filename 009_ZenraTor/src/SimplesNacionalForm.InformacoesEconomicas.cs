/*
 * Fills in an economic-information page that is loaded in a WebView2 control by running JavaScript
 * against it, using values taken from m_dadosDefis. InformaValores_ME_EPP first checks that the
 * expected container div is on the page. It then writes fields in page order into numbered
 * children of that container, and it adds repeating rows for the export and partner lists through
 * MontaCamposExportacao and MontaCampoSocio. Every value it puts inside a script string literal
 * goes through EscapaJs. Each script is awaited before the next one runs, so a row that has to be
 * inserted exists before its fields are written. The method also strips the dots from numeric
 * fields in m_dadosDefis itself, and it sets m_lPreencheuInfoME_EPP once it finishes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {

        /// <summary>
        /// Returns false, without touching the page or m_dadosDefis, when the expected container is
        /// missing. Otherwise it returns true after all writes. An exception from any awaited
        /// script call propagates, and in that case m_lPreencheuInfoME_EPP stays unchanged.
        /// </summary>
        private async Task<Boolean> InformaValores_ME_EPP() {
            // Holds the JSON-encoded result of the most recent script. Only the screen check at
            // the top reads it.
            string sRet;
            // Row index inside a repeating block. Rows begin at child 1, so it is always the list
            // index plus one.
            int indDiv = 0;


            //Valida a tela aberta pelo usuário
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync("var div = document.getElementById(\"ctl00_conteudo_InfEconEmpConteudo\"); if(div != null) {div.id;}");
            // ExecuteScriptAsync returns its result as JSON, so a matching id comes back wrapped
            // in double quotes. When the div is absent, the script produces no value and the
            // comparison fails.
            if (!sRet.Equals("\"ctl00_conteudo_InfEconEmpConteudo\"")) {
                return false;
            }


            //Campo Ganho de Capital
            m_dadosDefis.sGanhosDeCapital = m_dadosDefis.sGanhosDeCapital.Replace(".", "");
            m_dadosDefis.sGanhosDeCapital.Replace(",", "");
            // Each numeric field gets two writes: the shown value, then the stringDesformatada
            // property with commas removed. For example, "1.234,56" is written as value "1234,56"
            // and stringDesformatada "123456".
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[0].children[1].value = '" + EscapaJs(m_dadosDefis.sGanhosDeCapital) + "'; ");
            // The same element receives two writes: first the value property, then the
            // stringDesformatada property on the DOM object.
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[0].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sGanhosDeCapital.Replace(",", ""))  + "'; ");


            //Qtd Empregados Inicio do Periodo
            m_dadosDefis.sQtdEmpInicioPer = m_dadosDefis.sQtdEmpInicioPer.Replace(".", "");
            m_dadosDefis.sQtdEmpInicioPer.Replace(",", "");
            // The employee counts go to the second and third children of the container, using the
            // same two-write pattern as the capital gain field.
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[1].children[1].value = '" + EscapaJs(m_dadosDefis.sQtdEmpInicioPer) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[1].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sQtdEmpInicioPer.Replace(",", ""))  + "'; ");


            //Qtd Empregados Fim do Periodo
            m_dadosDefis.sQtdEmpFinPeriodo = m_dadosDefis.sQtdEmpFinPeriodo.Replace(".", "");
            m_dadosDefis.sQtdEmpFinPeriodo.Replace(",", "");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[2].children[1].value = '" + EscapaJs(m_dadosDefis.sQtdEmpFinPeriodo) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[2].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sQtdEmpFinPeriodo.Replace(",", "")) + "'; ");


            //Campo Lucro Contábil Apurado antes do IRPJ e CSLL
            m_dadosDefis.sLucroContabilApurado = m_dadosDefis.sLucroContabilApurado.Replace(".", "");
            m_dadosDefis.sLucroContabilApurado.Replace(",", "");
            // This and the following fixed fields occupy container children 3 and 4, with the
            // input always at their child index 1.
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[3].children[1].value = '" + EscapaJs(m_dadosDefis.sLucroContabilApurado) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[3].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sLucroContabilApurado.Replace(",", "")) + "'; ");


            //Receita Provenientes de Exportação Direta
            m_dadosDefis.sReceitaProvExpDireta = m_dadosDefis.sReceitaProvExpDireta.Replace(".", "");
            m_dadosDefis.sReceitaProvExpDireta.Replace(",", "");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[4].children[1].value = '" + EscapaJs(m_dadosDefis.sReceitaProvExpDireta) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[4].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sReceitaProvExpDireta.Replace(",", "")) + "'; ");


            //Campos Receitas provenientes de exportação indireta
            for (int i = 0; i < m_dadosDefis.listaComeExp.Count; i++) {
                // Example: i = 0 writes row children[1], and i = 2 writes row children[3].
                indDiv = i + 1;
                // Only rows after the first are added by script. This code expects the page to
                // already hold one empty export row.
                if (i != 0)
                {
                    // The divDetalhe declaration is passed as a prefix, so the script that
                    // MontaCamposExportacao builds can refer to the export block, which is
                    // container child 5.
                    sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        MontaCamposExportacao("var divDetalhe = $('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5]; \n")
                        );
                }

                // Inside the row, column 0 holds the CNPJ and column 1 holds the value. The CNPJ
                // is written exactly as stored, with no formatting stripped.
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5].children[1].children[0].children[" + indDiv.ToString() + "].children[0].children[0].value = '" + EscapaJs(m_dadosDefis.listaComeExp[i].sCnpj)  + "'; ");


                // This is the only place the export value loses its dots before it goes into the
                // value property. Unlike the fixed fields, it gets no stringDesformatada write.
                m_dadosDefis.listaComeExp[i].sValor = m_dadosDefis.listaComeExp[i].sValor.Replace(".", "");
                m_dadosDefis.listaComeExp[i].sValor.Replace(",", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[5].children[1].children[0].children[" + indDiv.ToString() + "].children[1].children[0].value = '" + EscapaJs(m_dadosDefis.listaComeExp[i].sValor) + "'; ");
                    
            }


            //Campos referente ao lucro ou dividendos distribuídos
            for (int i = 0; i < m_dadosDefis.listaSocios.Count; i++) {
                // Partner rows sit in container child 6, and the first partner is at children[1].
                indDiv = i + 1;

                // The page is re-counted on every iteration because MontaCampoSocio may have added
                // a row during the previous iteration.
                string sCountDivPrinc = await MyWebView.CoreWebView2.ExecuteScriptAsync("document.querySelector('#ctl00_conteudo_InfEconEmpConteudo ').children[6].children.length;");
                // The JSON result of a numeric length parses directly. If child 6 does not exist,
                // the script throws instead and no count is read.
                int qtElemDivPrinc = int.Parse(sCountDivPrinc);


                // A row is added only from the second partner on, and only while existing rows
                // (children minus one) number fewer than the list. Example: 3 partners and 2
                // children gives 1 < 3, so a row is added.
                if (i != 0 && qtElemDivPrinc - 1 < m_dadosDefis.listaSocios.Count) {
                    sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCampoSocio(
                        "var divPrinc = $('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6]; \n")
                        );
                }

                // The CPF loses its dots and its hyphen, and the stored field is updated. Example:
                // "111.222.333-44" becomes "11122233344", which is written to both value and
                // stringDesformatada.
                m_dadosDefis.listaSocios[i].sCpfSocio = m_dadosDefis.listaSocios[i].sCpfSocio.Replace(".", "");
                m_dadosDefis.listaSocios[i].sCpfSocio = m_dadosDefis.listaSocios[i].sCpfSocio.Replace("-", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[1].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sCpfSocio) + "';"
                    );
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sCpfSocio) + "';"
                    );

                // The name is written unchanged to both properties of child 3 in the row's first
                // group.
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[3].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sNomeSocio) + "';" 
                    );
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[0].children[3].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sNomeSocio) + "';"
                    );


                // The four money or percentage fields of the partner are in the row's second
                // group, in columns 0 to 3, each with its input at child 1.
                m_dadosDefis.listaSocios[i].sRendIsentos = m_dadosDefis.listaSocios[i].sRendIsentos.Replace(".", "");
                m_dadosDefis.listaSocios[i].sRendIsentos.Replace(",", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[0].children[1].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sRendIsentos) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[0].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sRendIsentos.Replace(",", ""))  + "'; ");


                m_dadosDefis.listaSocios[i].sRendTtibut = m_dadosDefis.listaSocios[i].sRendTtibut.Replace(".", "");
                m_dadosDefis.listaSocios[i].sRendTtibut.Replace(",", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[1].children[1].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sRendTtibut) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[1].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sRendTtibut.Replace(",", "")) + "'; ");


                // The participation percentage follows the same dot stripping, so "12.5" becomes
                // "125" before it is written.
                m_dadosDefis.listaSocios[i].sPercPaticip = m_dadosDefis.listaSocios[i].sPercPaticip.Replace(".", "");
                m_dadosDefis.listaSocios[i].sPercPaticip.Replace(",", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[2].children[1].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sPercPaticip) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[2].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sPercPaticip.Replace(",", ""))  + "'; ");


                m_dadosDefis.listaSocios[i].sImpRetNaFonte = m_dadosDefis.listaSocios[i].sImpRetNaFonte.Replace(".", "");
                m_dadosDefis.listaSocios[i].sImpRetNaFonte.Replace(",", "");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[3].children[1].value = '" + EscapaJs(m_dadosDefis.listaSocios[i].sImpRetNaFonte) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[6].children[" + indDiv.ToString() + "].children[1].children[3].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaSocios[i].sImpRetNaFonte.Replace(",", "")) + "'; ");
                }

            //Campo percentual da participação no capital da pessoa jurídica que lançou ou em tesouraria
            m_dadosDefis.sPercParticiTesouraria = m_dadosDefis.sPercParticiTesouraria.Replace(".", "");
            m_dadosDefis.sPercParticiTesouraria.Replace(",", "");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[7].children[1].value = '" + EscapaJs(m_dadosDefis.sPercParticiTesouraria) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[7].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sPercParticiTesouraria.Replace(",", "")) + "'; ");

            //Campos Total Lquido Venda de Renda Variavel
            m_dadosDefis.sTotalLiqRendaVariavel = m_dadosDefis.sTotalLiqRendaVariavel.Replace(".", "");
            m_dadosDefis.sTotalLiqRendaVariavel.Replace(",", "");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[8].children[1].value = '" + EscapaJs(m_dadosDefis.sTotalLiqRendaVariavel) + "'; ");
            sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[8].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.sTotalLiqRendaVariavel.Replace(",", "")) + "'; ");


            // Campo doaçoes
            for (int i = 0; i < m_dadosDefis.listaDoacoes.Count; i++)
            {
                // The donation block is container child 9. The CNPJ goes to both properties
                // without any stripping.
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[0].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sCnpj) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[0].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sCnpj) + "'; ");
                // The beneficiary type and the donation form are written as the string form of
                // their fields, through value only.
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[0].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].cTpBeneficiario.ToString()) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[1].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].cFormaDoacao.ToString()) + "'; ");

                m_dadosDefis.listaDoacoes[i].sValor = m_dadosDefis.listaDoacoes[i].sValor.Replace(".", "");
                m_dadosDefis.listaDoacoes[i].sValor.Replace(",", "");
                // The donation value is written twice: as given after dot stripping, and again
                // with commas removed for stringDesformatada.
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[2].children[1].value = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sValor) + "'; ");
                sRet = await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "$('div').filter('#ctl00_conteudo_InfEconEmpConteudo').children()[9].children[1].children[1].children[2].children[1].stringDesformatada = '" + EscapaJs(m_dadosDefis.listaDoacoes[i].sValor.Replace(",", "")) + "'; ");
            }

            // Set only after every write has completed, so a true flag means the whole page was
            // filled.
            m_lPreencheuInfoME_EPP = true;
            return true;

        }



        /// <summary>
        /// Turns text into content that can sit inside a single-quoted JavaScript literal.
        /// Backslashes are doubled first, so the backslashes added for quotes and line breaks are
        /// not doubled again. Example: O'Neil becomes O\'Neil. Null is returned as null, and C#
        /// string concatenation then inserts it as an empty literal.
        /// </summary>
        private static string EscapaJs(string sTexto)
        {
            if (sTexto == null)
            {
                return sTexto;
            }
            return sTexto.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }



        /// <summary>
        /// Switches the form's buttons to the transmission stage: Transmitir and Salvar become
        /// clickable, and Continuar is turned off.
        /// </summary>
        private void HabilitaPainelTransmissaoDefis()
        {
            BtTransmitir.Enabled = true;
            BtSalvar.Enabled = true;
            BtContinuar.Enabled = false;
        }



        /// <summary>
        /// Writes one field that is located by an element id and two child positions. pos1, pos2,
        /// nTam and sAdicional are placed into the script as raw text, so they must already be
        /// valid JavaScript. sAdicional can extend the path past the two children.
        /// </summary>
        private async Task SetCamposEstabelecimento(string pos1,string pos2, string idTag, string sValor, string nTam, string sAdicional = "")
        {
            // A decimal comma becomes a dot before escaping, so "1234,56" is written as "1234.56".
            // The page's own formataValor is then called with nTam and null, and setValor receives
            // the result.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById('" + EscapaJs(idTag) + "').children[" + pos1 + "].children[" + pos2 + "]" + sAdicional + "; campo.value = '" + EscapaJs(sValor.Replace(',', '.')) + "'; formataValor(campo, " + nTam + ", null); campo.setValor(campo.value);");

        }

    }
}
