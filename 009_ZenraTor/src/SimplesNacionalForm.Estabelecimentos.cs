/*
 * Copies one establishment's DEFIS data from m_dadosDefis into a page hosted in the MyWebView
 * WebView2 control. It works by running JavaScript strings that reach inputs through fixed
 * child-index paths under a div whose id embeds the establishment's CNPJ. Scalar fields are
 * written first. Then, for most repeating sections, the code clicks the page's "Excluir" buttons
 * to clear old rows, adds rows, and writes each row's UF, city and value. Every script is awaited
 * before the next is sent, so page handlers triggered by one step have run their synchronous part
 * before the next step. The row index indDiv and the select counter iIndiceSelect carry state from
 * section to section, and the method also writes back into the model: it strips separators from
 * some strings and sets a completion flag.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        /// <summary>
        /// Fills every sub-section of establishment iItem in one pass. iItem defaults to 0 and must
        /// be a valid index into listaInfoPorEstabelecimento, because the list is indexed directly
        /// throughout. Scalar values go through SetCamposEstabelecimento. Repeating rows are built
        /// with the MontaCampos* script builders and then filled by inline scripts. Because the
        /// paths are positional (children()[n]), any change to the page layout moves the targets,
        /// and the method must then be updated in step with the page.
        /// </summary>
        private async Task InformaValores_PorEstabelecimento(int iItem = 0)
        {
            // Every selector below starts from the div with this id. For a CNPJ string c, the id
            // is "ctl00_conteudo_ief" + c + "Conteudo", so the CNPJ must be formatted exactly as
            // the page uses it in its ids, or $('div').filter('#...') matches nothing and every
            // later child access runs against an empty set.
            string sNameIdTag = "ctl00_conteudo_ief" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].sCNPJ + "Conteudo";
            //1.4 Informações por Estabelecimento do Contribuinte/Filiais
            //(id=pEstab)
            int indDiv = 0;
            // lPreencheuFilial makes the fill a one-shot operation: when it is already true,
            // nothing at all is sent to the page. It is set to true only after the last statement
            // of this block completes. If any awaited script call throws first, the assignment is
            // skipped and the flag stays false, so a later call starts over from the scalar
            // fields.
            if (m_dadosDefis.listaInfoPorEstabelecimento[iItem].lPreencheuFilial == false)
            {
                // The first argument is the position of the field group among the establishment
                // div's children, passed as a string: "0" through "10" in order, where "4" carries
                // three sub-fields. The value comes straight from the model without local
                // formatting. The last numeric string varies per field ("9" for the two cash
                // balances, "11" for one total) and is passed through unchanged.
                await SetCamposEstabelecimento("0", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sEstoqueInicial, "10");
                await SetCamposEstabelecimento("1", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sEstoqueFinal, "10");
                await SetCamposEstabelecimento("2", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaldoEmCaixaInicioPer, "9");
                await SetCamposEstabelecimento("3", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaldoEmCaixaFinalPer, "9");
                await SetCamposEstabelecimento("4", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalAquisMerc, "10");
                // The two sub-items of group 4 use second argument "2" and "3" and add the
                // ".children[1]" suffix. Only the total (sub-item "1") is written without a
                // suffix, so the three values of group 4 land in three different nodes of the same
                // group.
                await SetCamposEstabelecimento("4", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sAquisMercInterno, "10", ".children[1]");
                await SetCamposEstabelecimento("4", "3", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sImportacoes, "10", ".children[1]");
                await SetCamposEstabelecimento("5", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalEntMerc, "10");
                await SetCamposEstabelecimento("6", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalSaidMerc, "10");
                await SetCamposEstabelecimento("7", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalDevDeVendas, "10");
                await SetCamposEstabelecimento("8", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalDeEntr, "11");
                await SetCamposEstabelecimento("9", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalDevCompras, "10");
                await SetCamposEstabelecimento("10", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sTotalDespDeclaracao, "10");

                // Clears child 11 before refilling it. getElementsByClassName returns a live
                // collection. Walking it from the last index down to 0 means that when a click
                // removes a row, the entries still to be visited keep their positions. Only
                // elements whose text contains "Excluir" get their second child clicked. The same
                // pattern repeats before each repeating section below.
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[11].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                );

                //On the 12th search for drop to enter values
                for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaEntradasIE_UF.Count; ++i)
                {
                    // Row 0 of the section table is not used for data, so list item i goes into
                    // row i + 1. For example, the third UF entry (i = 2) is written into
                    // children[3] of the row container.
                    indDiv = i + 1;
                    // Only the first data row is filled without adding anything. Every later item
                    // first runs the script from MontaCamposUFInput, so that row indDiv exists
                    // before the value scripts address it. If rows were not added, the assignment
                    // for i = 1 would hit an undefined child and the script would fail in the
                    // page.
                    if (i != 0)
                    {
                        // The prefix declares divDetalhe as child 11 of the establishment div and
                        // is handed to MontaCamposUFInput. The string it returns is what actually
                        // runs, so the variable name in the prefix has to match what that
                        // builder's script expects.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposUFInput("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[11]; \n"));
                    }
                    // Sets the UF select in cell 0 of row indDiv through .value. The write is
                    // wrapped in a $(document).ready callback, and the UF string is placed between
                    // single quotes in the script.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[11].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaEntradasIE_UF[i].sUF_TotalEntr_IE + "'}); "
                    );
                    //Dispatch the Change event
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[11].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));});"        
                    );

                    // The value goes into cell 1 of the same row. The suffix repeats the row part
                    // of the UF path (children[0].children[indDiv]) and then selects
                    // children[1].children[0], so the UF and its total stay paired on one row.
                    await SetCamposEstabelecimento("11", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaEntradasIE_UF[i].sTotalEntrMerc_IE, "10", ".children[0].children[" + (indDiv).ToString() + "].children[1].children[0]");
                }
                // Clear fieldsdata 
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[12].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                );
                //On the 13th search for drop to leave values
                for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaSaidasIE_UF.Count; ++i)
                {
                    // Same row rule as the entries section: item i of listaSaidasIE_UF fills row i
                    // + 1 of child 12.
                    indDiv = i + 1;
                    //Only for the second one, as the first one needs no clicking..
                    if (i != 0)
                    {
                        // Adds a new row to child 12 for every item after the first. It uses the
                        // same builder as the entries section, with divDetalhe pointing one
                        // sibling further along.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposUFInput("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[12]; \n"));
                    }
                    // Writes the exit UF into cell 0 of row indDiv in child 12. The change event
                    // is dispatched right after, because setting .value from script does not raise
                    // it by itself.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[12].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaSaidasIE_UF[i].sUF_TotalSai_IE + "'}); "
                    );
                    //Dispatch the Change event
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[12].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));});"
                    );
                    // Exit value for the same row. It mirrors the entries call with the section
                    // index "12" and the same cell-1 suffix.
                    await SetCamposEstabelecimento("12", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaSaidasIE_UF[i].sTotalSaiMerc_IE, "10", ".children[0].children[" + (indDiv).ToString() + "].children[1].children[0]");
                }
                // iIndiceSelect is declared once and is never reset, so it keeps counting through
                // the ISS, communication and every section-16 and section-17 list. It picks which
                // match of the jQuery class selector is passed to pFrameRecPovoaMunic. Example:
                // with two ISS rows and one communication row, the ISS rows use 0 and 1 and the
                // communication row uses 2.
                int iIndiceSelect = 0;
                //Excluir os campos primeiro:
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[13].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                );
                //On the 14th search for filling in the City drop down (and value)
                for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaISS_Ret_Mun.Count; ++i)
                {
                    // Item i of listaISS_Ret_Mun fills row i + 1 of child 13. The comment "On the
                    // 14th" refers to this child index, 13, counted from one.
                    indDiv = i + 1;
                    //Only for the second one, as the first one needs no clicking..
                    if (i != 0)
                    {
                        // Adds a row with MontaCamposValorISS, which builds UF, city and value
                        // cells. The prefix here ends with an extra ";", which adds an empty
                        // statement to the script.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposValorISS("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[13]; \n ;"));
                    }
                    //UF
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[13].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaISS_Ret_Mun[i].sUF_ISS_Retido_Municipio + "'}); "
                    );
                    //Dispatch the Change event
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[13].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));});");
                    //City
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" + 
                    "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[13].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                    iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaISS_Ret_Mun[i].sUF_ISS_Retido_Municipio
                    + "', '', '', true);}); ");

                    // Writes the municipality into cell 1 after pFrameRecPovoaMunic has been
                    // awaited for this row's UF. The city list is loaded first by that call, and
                    // the chosen city is written after it returns.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[13].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaISS_Ret_Mun[i].sISS_Retido_Mun + "'}); ");
                    // Moves the shared select counter forward once per ISS row, so the next row's
                    // pFrameRecPovoaMunic call receives the next match of the class selector.
                    ++iIndiceSelect;

                    //Value
                    await SetCamposEstabelecimento("13", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaISS_Ret_Mun[i].sVlrISS_Ret_Mun, "10", ".children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                }
                // Clear fieldsdata 
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[14].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                );
                //On the 15th search for filling in the City drop down (and value) Prestação Serviço comunicação
                for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaPrestServComu.Count; ++i)
                {
                    // Communication-service rows fill child 14 using the same i + 1 row rule.
                    // iIndiceSelect continues from wherever the ISS loop left it.
                    indDiv = i + 1;
                    //Only for the second one, as the first one needs no clicking..
                    if (i != 0)
                    {
                        // Adds a row with MontaCamposValorPrestacao, rooted at child 14, for each
                        // item after the first.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposValorPrestacao("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[14]; \n"));
                    }
                    //UF
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[14].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaPrestServComu[i].sUF_ServPrest + "'}); "
                    );
                    //Dispatch the Change event
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[14].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));});");
                    //City
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                    "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[14].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                    iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaPrestServComu[i].sUF_ServPrest
                    + "', '', '', true);}); ");

                    // Municipality for the communication row, written after the city list for
                    // sUF_ServPrest has been requested through pFrameRecPovoaMunic.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){ $('div').filter('#" + sNameIdTag + "').children()[14].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaPrestServComu[i].sMunServPrest + "'}); ");
                    // One increment per communication row, matching the one pFrameRecPovoaMunic
                    // call made for that row.
                    ++iIndiceSelect;

                    //Value
                    await SetCamposEstabelecimento("14", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaPrestServComu[i].sVlrServPrestComu, "10", ".children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                }

                // Only assigned inside the address-change branch, and read only there.
                int iIndCampoData;
                //Mudança de estabelecimento
                if (m_dadosDefis.listaInfoPorEstabelecimento[iItem].cHouveMudancaEnd != '0')
                {
                    // Address changes keep their own select counter, separate from iIndiceSelect,
                    // because their city selects live in a different table.
                    int iIndiceSelectEnd = 0;
                    // Row positions in this table start at 2, not 1, so both the row index and the
                    // date index begin at 2.
                    iIndCampoData = 2; //Começa em 2
                    //On the 16th fill in the address changes (UF and City of origin and destination)
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd.Count; ++i)
                    {
                        // Here the row index is i + 2, which keeps it equal to iIndCampoData on
                        // every pass. For example, i = 0 gives row 2 and date row 2, and i = 1
                        // gives row 3 and date row 3.
                        indDiv = i + 2;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // For later changes, a new row is built under the nested table
                            // container that sits at
                            // children[15].children[0].children[3]...children[0], using
                            // MontaCamposMudancaEndereco.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposMudancaEndereco("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0]; \n"));
                        }

                        //Add the button
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[2].children[0].children[0].click();");

                        // Origin UF and origin city are written only for the first change. Later
                        // rows receive only the destination and the date.
                        if (i == 0)
                        {
                            //UF origine
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(
                                "$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sUF_Origem + "'; "
                            );

                            // Fires change on the origin UF select. Unlike most sections, the
                            // value assignment before it is not wrapped in $(document).ready, so
                            // it runs as soon as the script is evaluated.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");
                            //City
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                            "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelectEnd.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sUF_Origem
                            + "', '', '', true);}); ");

                            // The origin municipality is written after pFrameRecPovoaMunic was
                            // called with select index iIndiceSelectEnd for the origin city cell
                            // (cell 1).
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sMunOrigem + "'; ");

                        }
                        // Runs for every change, including later ones where no origin is written.
                        // Each row therefore uses two counter values: i = 0 uses 0 for origin and
                        // 1 for destination, and i = 1 uses 3 for destination.
                        ++iIndiceSelectEnd;

                        //UF destino
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                                "$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sUF_Destino + "'; "
                            );

                        // Fires change on the destination UF select in cell 2, after its value was
                        // set.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].dispatchEvent(new Event('change'));");
                        //City
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[3].children[0].className+\"']\").select()[" +
                        iIndiceSelectEnd.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sUF_Destino
                        + "', '', '', true);}); ");

                        // Destination city in cell 3, written after the city list was requested
                        // with the counter's current value.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (indDiv).ToString() + "].children[3].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sMunDestino + "'; ");

                        // The second increment of the row, so the next change starts two positions
                        // further along.
                        ++iIndiceSelectEnd;

                        //Data
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                                "$('div').filter('#" + sNameIdTag + "').children()[15].children[0].children[3].children[0].children[0].children[0].children[1].children[0].children[" + (iIndCampoData).ToString() + "].children[4].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaMudancaEnd[i].sDataMudanca + "'; "
                            );

                        // Advances the date row together with indDiv. The date for item i goes
                        // into cell 4 of row i + 2.
                        iIndCampoData = iIndCampoData + 1;
                    }
                }

                // Any character other than '0' enables the occurrence block (child 16). When it is
                // '0', nothing in child 16 is touched, and iIndiceSelect goes straight on to the
                // transport section.
                if (m_dadosDefis.listaInfoPorEstabelecimento[iItem].cOcorrenciaEstabelecimento != '0')
                {
                    //Ampliação/Redução
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[1].children[2].children[0].click();");
                    // Removes thousands and decimal separators from the model value itself before
                    // it is sent to the page. For example, "12.345,67" becomes "1234567". Because
                    // the model is updated, the stripped value is also what any later reader of
                    // sSaidasPorTransfMerc sees.
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaidasPorTransfMerc = m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaidasPorTransfMerc.Replace(".", "");
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaidasPorTransfMerc = m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaidasPorTransfMerc.Replace(",", "");
                    // Written directly through .value, with no change event and no helper, into
                    // children[16].children[2].children[0].children[1].
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[0].children[1].value = '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].sSaidasPorTransfMerc + "'; ");

                    //Venda de Ambulantes
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );
                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb.Count; ++i)
                    {
                        // Ambulant-sales rows fill children[16].children[2].children[1], using the
                        // same i + 1 row rule.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Besides divDetalhe, this prefix declares estab (child 16) and strUF
                            // (its "uf" attribute) before the script from
                            // MontaCamposMunicipioValor. The section-16 builders are given these
                            // variables along with the container.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposMunicipioValor("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1];     \n"));
                        }
                        // The section total is written only once, from the first list item.
                        // sVlrTotVendas on later items is not read.
                        if (i == 0)
                        {
                            // The suffix targets children[1].children[1].children[1] under the
                            // section, which is the total field, not a row cell.
                            await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sVlrTotVendas, "10", ".children[1].children[1].children[1]");
                        }
                        // Strips "." and "," from the sale UF in the model before it is used as
                        // both the select value and the pFrameRecPovoaMunic argument.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda.Replace(".", "");
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda.Replace(",", "");
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sUF_Venda
                            + "', '', '', true); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[1].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sMunVenda + "'; "
                        );

                        // Shared counter increment for ambulant sales. It continues the numbering
                        // used by the ISS and communication rows, so the first ambulant row's
                        // select index depends on how many rows those sections had.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaVendaRevendedoresAmb[i].sVlrDaVenda, "10", ".children[1].children[3].children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                    }

                    //Preparo e venda de refeições
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );
                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes.Count; ++i)
                    {
                        // Meal-preparation rows go into children[16].children[2].children[2],
                        // using the same layout as ambulant sales.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Uses the same builder and prefix shape as ambulant sales, with
                            // divDetalhe pointing at the third group of child 16.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposMunicipioValor("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2];     \n"));
                        }
                        // As with ambulant sales, only item 0 supplies the section total
                        // sVlrTotVendasRef.
                        if (i == 0)
                        {
                            // The total field of the meal group sits at
                            // children[2].children[1].children[1] of the section.
                            await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes[i].sVlrTotVendasRef, "10", ".children[2].children[1].children[1]");
                        }
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes[i].sUF_PerparoRef + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +  
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes[i].sUF_PerparoRef
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[2].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes[i].sMunPreparoRef + "'; "
                        );

                        // Each meal row consumes one index of the shared counter.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaComercRefeicoes[i].sVlrVendaRefeicoes, "10", ".children[2].children[3].children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                    }

                    //Operações à conta e ordem de terceiros
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );
                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural.Count; ++i)
                    {
                        // Rows for listaProdRural go into children[16].children[2].children[3].
                        // Its row table sits at children[1].children[0] instead of
                        // children[3].children[0], and no section total is written here.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Uses MontaCamposMunicipioValorMaior instead of
                            // MontaCamposMunicipioValor to build the new row for this group.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposMunicipioValorMaior("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3];     \n"));
                        }
                        // Strips separators from the stored UF before it is written to the select
                        // and passed to pFrameRecPovoaMunic.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural.Replace(".", "");
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural.Replace(",", "");
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sUF_ProducaoRural
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sMunProducao + "'; "
                        );

                        // One counter step per production-rural row, matching its single
                        // pFrameRecPovoaMunic call.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaProdRural[i].sVlrParcVenda, "10", ".children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                    }

                    //Prestação de serviços cuja utilização não estiver sujeita ao ICMS
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );
                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais.Count; ++i)
                    {
                        // listaAquisProdRurais fills the fifth group,
                        // children[16].children[2].children[4], with rows under
                        // children[3].children[0].
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Rows after the first are added with MontaCamposUFMunicipioValor.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposUFMunicipioValor("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4];     \n"));
                        }
                        // The group total comes only from item 0 (sVlrTotalAqs).
                        if (i == 0)
                        {
                            // The total field is at children[4].children[1].children[1] under the
                            // section.
                            await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sVlrTotalAqs, "10", ".children[4].children[1].children[1]");
                        }
                        // Separators are removed from the stored UF, changing the model entry.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc.Replace(".", "");
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc.Replace(",", "");

                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sUF_AquisMerc
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[4].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sMunOrigMercadoria + "'; "
                        );

                        // The shared counter advances once per acquisition row.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAquisProdRurais[i].sVlrCompraMerc, "10", ".children[4].children[3].children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                    }

                    //Aquisições com contribuinte substituído e com base de cálculo reduzida do ICMS
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );
                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp.Count; ++i)
                    {
                        // listaAqsContribDisp fills the sixth group,
                        // children[16].children[2].children[5], using the same layout as the
                        // previous group.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Uses the same builder as the previous group, with divDetalhe
                            // pointing at children[5].
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposUFMunicipioValor("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5];     \n"));
                        }
                        // Only item 0's sVlrCompra becomes the group total.
                        if (i == 0)
                        {
                            // The total field is at children[5].children[1].children[1].
                            await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp[i].sVlrCompra, "10", ".children[5].children[1].children[1]");
                        }
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp[i].sUF_mercadoria + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp[i].sUF_mercadoria
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[5].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp[i].sMunOrigMercadoria + "'; "
                        );

                        // Each row in this group also moves the shared counter forward by one.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaAqsContribDisp[i].sVlrCompraMerc, "10", ".children[5].children[3].children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                    }

                    //Atuação Autos de Infração e Denuncias Espontaneas
                    await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].sVlrAutosInfracao, "10", ".children[6].children[1]");

                    //Genérico 0-31
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );

                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial.Count; ++i)
                    {
                        // Special-regime rows fill
                        // children[16].children[2].children[7].children[1]. In this table, cell 0
                        // holds an identifier, cells 1 and 2 hold UF and city, and cell 3 holds
                        // the value.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // This group and the next two add rows with MontaCamposRateioReceita,
                            // each rooted at a different child of children[7].
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposRateioReceita("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1];     \n"));
                        }
                        // The regime number is written into cell 0 of the first row only. Later
                        // rows get no number.
                        if (i == 0)
                        {
                            // Strips separators from the stored regime number before it is
                            // written.
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sNumeroRegime = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sNumeroRegime.Replace(".", "");
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sNumeroRegime = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sNumeroRegime.Replace(",", "");

                            // Cell 0 of row indDiv. Only row 1 is reached here, because this runs
                            // only when i is 0.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sNumeroRegime + "'; "
                            );
                        }
                        // UF, city and value come from item i and go into the row at indDiv.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime.Replace(".", "");
                        // The UF is stripped in the model before it goes into cell 1 and into the
                        // pFrameRecPovoaMunic call for the cell-2 city select.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime.Replace(",", "");
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sUF_Regime
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sMunicipio + "'; "
                        );

                        // One counter step per special-regime row.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaRegimeEspecial[i].sVlrAtribuido, "10", ".children[7].children[1].children[1].children[0].children[" + (indDiv).ToString() + "].children[3].children[0]");
                    }

                    //Genérico 0-32
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );

                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud.Count; ++i)
                    {
                        // Court-decision rows fill children[7].children[2], using the same
                        // four-cell layout as the special-regime table.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // MontaCamposRateioReceita again, with divDetalhe rooted at
                            // children[7].children[2].
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposRateioReceita("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2];     \n"));
                        }
                        // The decision identifier is written into cell 0 of the first row only.
                        if (i == 0)
                        {
                            // Strips separators from the stored decision identifier.
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sIdentDecisao = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sIdentDecisao.Replace(".", "");
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sIdentDecisao = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sIdentDecisao.Replace(",", "");
                            // The first row's cell 0 is set directly, with no change event.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sIdentDecisao + "'; "
                            );
                        }
                        // Reads item i of the list for UF, city and value.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao.Replace(".", "");
                        // The stripped UF is stored back in the model and used both for cell 1 and
                        // for loading the cell-2 city list.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao.Replace(",", "");
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sUF_Decisao
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sMunicipio + "'; "
                        );

                        // The shared counter advances once per court-decision row.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaDecisaoJud[i].sVlrAtribuido, "10", ".children[7].children[2].children[1].children[0].children[" + (indDiv).ToString() + "].children[3].children[0]");
                    }

                    //Genérico 0-33
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "var botoes = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].getElementsByClassName(\"excluir\"); " +
                    "for (var i = botoes.length - 1; i >= 0; --i) { " +
                    "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                    "botoes[i].children[1].click();" +
                    "} " +
                    "}"
                    );

                    //Loop through the sales list
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios.Count; ++i)
                    {
                        // Other-apportionment rows fill children[7].children[3], using the same
                        // four-cell layout as the previous two tables.
                        indDiv = i + 1;
                        //Only for the second one, as the first one needs no clicking..
                        if (i != 0)
                        {
                            // Rows after the first come from MontaCamposRateioReceita, rooted at
                            // children[7].children[3].
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposRateioReceita("var estab = $('div').filter('#" + sNameIdTag + "').children()[16]; \n " +
                                                                                              " var strUF = estab.getAttribute(\"uf\"); \n"
                                                                                              + " var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3];     \n"));
                        }
                        // The origin of the requirement is written into cell 0 of the first row
                        // only.
                        if (i == 0)
                        {
                            // Separators are removed from the stored origin string before it is
                            // sent.
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sOrigemDaExigencia = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sOrigemDaExigencia.Replace(".", "");
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sOrigemDaExigencia = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sOrigemDaExigencia.Replace(",", "");

                            // The first row's cell 0 is set without firing a change event.
                            await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                                m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sOrigemDaExigencia + "'; "
                            );
                        }

                        // The UF is stripped in the model, then written into cell 1 and passed to
                        // pFrameRecPovoaMunic.
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia.Replace(".", "");
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia.Replace(",", "");
                        //UF
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(
                            "$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia + "'; "
                        );
                        //Dispatch the Change event
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].dispatchEvent(new Event('change'));");

                        //Município
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                        "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].className+\"']\").select()[" +
                            iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sUF_Exigencia
                            + "', '', '', true);}); ");

                        //Colocar depois, senão vai selecionar "AJU"
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[16].children[2].children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[2].children[0].value = '" +
                            m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sMunicipio + "'; "
                        );

                        // The last increment inside the occurrence block. Its final value carries
                        // into the transport section.
                        ++iIndiceSelect;

                        //Value
                        await SetCamposEstabelecimento("16", "2", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaOutrosRateios[i].sVlrAtribuido, "10", ".children[7].children[3].children[1].children[0].children[" + (indDiv).ToString() + "].children[3].children[0]");
                    }
                }

                //1.9.18 Informações sobre Prestações de Serviços de Transporte Interestadual ou Intermunicipal ou de Comunicação Estabelecido em outra Unidade da Federação
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                "var botoes = $('div').filter('#" + sNameIdTag + "').children()[17].getElementsByClassName(\"excluir\"); " +
                "for (var i = botoes.length - 1; i >= 0; --i) { " +
                "if (botoes[i].innerText.indexOf(\"Excluir\") != -1) { " +
                "botoes[i].children[1].click();" +
                "} " +
                "}"
                );

                //Loop through the sales list
                for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp.Count; ++i)
                {
                    // Transport rows fill children()[17].children[3].children[0], using the i + 1
                    // row rule. This section runs whether or not the occurrence block ran.
                    indDiv = i + 1;
                    // Unlike the other sections, the counter is increased before the row's
                    // pFrameRecPovoaMunic call and again after it. Example: arriving at 5, row 1
                    // uses index 6 and leaves the counter at 7, and row 2 uses index 8.
                    ++iIndiceSelect;
                    //Only for the second one, as the first one needs no clicking..
                    if (i != 0)
                    {
                        // Rows after the first are added with MontaCamposValorPrestacaoTransporte,
                        // rooted at child 17.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(MontaCamposValorPrestacaoTransporte("var divDetalhe = $('div').filter('#" + sNameIdTag + "').children()[17];     \n"));
                    }
                    // The section's total freight is written once, from item 0.
                    if (i == 0)
                    {
                        // The total is at children()[17].children[1].
                        await SetCamposEstabelecimento("17", "1", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sVlrTotalFrete, "10", ".children[1]");
                    }
                    // Strips separators from the stored origin UF before it is written and used to
                    // load the city list.
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem.Replace(".", "");
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem.Replace(",", "");
                    //UF
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "$('div').filter('#" + sNameIdTag + "').children()[17].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem + "'; "
                    );
                    //Dispatch the Change event
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[17].children[3].children[0].children[" + (indDiv).ToString() + "].children[0].children[0].dispatchEvent(new Event('change'));");

                    //Município
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$(document).ready(function(){" +
                    "pFrameRecPovoaMunic( $(\"select[class='\"+$('div').filter('#" + sNameIdTag + "').children()[17].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].className+\"']\").select()[" +
                        iIndiceSelect.ToString() + "], '" + m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sUF_Origem
                        + "', '', '', true);}); ");
                    // The second increment in each transport row, the one made after the
                    // pFrameRecPovoaMunic call.
                    ++iIndiceSelect;

                    // The origin municipality is also stripped of "." and "," in the model before
                    // being written into cell 1. The value that follows goes into cell 2 of the
                    // same row.
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sMunOrigem = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sMunOrigem.Replace(".", "");
                    m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sMunOrigem = m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sMunOrigem.Replace(",", "");

                    //Colocar depois, senão vai selecionar "AJU"
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#" + sNameIdTag + "').children()[17].children[3].children[0].children[" + (indDiv).ToString() + "].children[1].children[0].value = '" +
                        m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sMunOrigem + "'; "
                    );
                    //Value
                    await SetCamposEstabelecimento("17", "3", sNameIdTag, m_dadosDefis.listaInfoPorEstabelecimento[iItem].listaInfoPrestServTransp[i].sVlrPrestacao, "10", ".children[0].children[" + (indDiv).ToString() + "].children[2].children[0]");
                }
                    
                //Marks that was already filled
                m_dadosDefis.listaInfoPorEstabelecimento[iItem].lPreencheuFilial = true;
            }
        }
    }
}
