/*
 * Fills Simples Nacional web forms in the form's WebView2 control. It sends JavaScript through
 * ExecuteScriptAsync and reads back each script's JSON-encoded result. There are two step drivers,
 * one for the DEFIS declaration and one for the 2018 declaration. Each does one step per call,
 * gated by member flags, and returns after a step succeeds so the next call acts on the resulting
 * page. Scripts share state through page-global JavaScript variables such as itensMenu, receitas,
 * atividades, adds and rpa, so a script that reads one must run after the script that sets it. Tax
 * lines are filled through InformarReceitaAtividadeREC, whose code remapping and counters
 * m_hPosAtual and m_qtdeReducao carry over between calls.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        #region Eventos Btoes


        /// <summary>
        /// Sets the caption of BtContinuar from what the current page shows, checked in order. The
        /// DEFIS access text wins and returns at once. Otherwise a Continuar link and then a menu
        /// class each set the caption, and the later check overrides the earlier one. Being async
        /// void, it hands control back to its caller at the first await, so the caller's scripts
        /// run while these checks are still pending.
        /// </summary>
        private async void InicializaPainelDefis()
        {
            BtContinuar.Visible = true;
            // ExecuteScriptAsync returns the script's last value as JSON, so a true boolean
            // arrives as the text true, without quotes.
            // The search scans the outerHTML of every element on the page.
            string sAchou = await MyWebView.CoreWebView2.ExecuteScriptAsync("var lAchou = false; document.querySelectorAll(\"*\").forEach((ele)=>{if(ele.outerHTML.indexOf(\"Acessar a DEFIS\") != -1){lAchou = true;}});lAchou");
            if (sAchou.Equals("true"))
            {
                BtContinuar.Text = "Preencher";
                // This early return leaves BtSair untouched, so the exit button is only shown when
                // the DEFIS text was not found.
                return;
            }
            else
            {
                // getElementById yields null for a missing element, which arrives as the text
                // null; a found element comes back as some other JSON text.
                sAchou = await MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"ctl00_conteudo_lnkContinuar\");");
                if (!sAchou.Equals("null"))
                {
                    BtContinuar.Enabled = true;
                    BtContinuar.Text = "Continuar";
                }

                // The element count comes back as digits, for example 0 when the class is absent.
                // A nonzero count replaces Continuar with Declarar, since this check runs second.
                sAchou = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campos = document.getElementsByClassName(\"ctl00_MenuApl_1\"); campos.length");
                if(!sAchou.Equals("null")&&!sAchou.Equals("0"))
                {
                    BtContinuar.Text = "Declarar";
                    BtContinuar.Enabled = true;
                }
            }
            
            BtSair.Visible = true;
            BtSair.Enabled = true;
     
        }
        /// <summary>
        /// Drives the DEFIS form one step per call. Each block checks its flag and runs scripts
        /// against the current page; on success it sets the flag and returns, so the next call
        /// works on the page the click produced. The steps run in order: open the DEFIS menu, pick
        /// the calendar year, pick original or rectifying declaration, expand the tree, fill
        /// company values, then fill each establishment. Nothing happens once m_lClicouExtrato is
        /// set.
        /// </summary>
        async Task AcaoMontarSegundoPasso_2018_DEFIS()
        {
            if (m_lClicouExtrato)
                return;

            // Set before the other steps, so the flag is already true whichever step this call
            // ends on.
            m_lApuracaoRetificadora = true;
            InicializaPainelSegundoPasso();
            // Not awaited, being async void, so its button updates interleave with the scripts
            // below.
            InicializaPainelDefis();

            if (!m_lAcessouDefis)
            {
                // Declares itensMenu in the page's global scope; the next script redeclares it
                // with the same query, and the later click reads it by index.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var itensMenu = document.getElementsByClassName(\"item-menu\")");
                // The script's completion value is the index assigned just before break, for
                // example 3 for the fourth menu item. With no match the loop ends on an untaken
                // if, the value is undefined and the text returned is null.
                string sResultScrip = await MyWebView.CoreWebView2.ExecuteScriptAsync("var itensMenu = document.getElementsByClassName(\"item-menu\");" +
                                                                                        "hIndex = -1; " +
                                                                                        "for (var i = 0; i < itensMenu.length; i++) " +
                                                                                        "{ if (itensMenu[i].outerHTML.indexOf(\"Utils.functions.irPara('https://www8.receita.fazenda.gov.br/SimplesNacional/Aplicacoes/ATSPO/defis.app/entrada.aspx')\") != -1) " +
                                                                                        "{ hIndex = i; break; }}");

                if (!sResultScrip.Equals("null"))
                {
                    // The index text is spliced straight into the page expression, giving
                    // itensMenu[3].click() for the example above. The method returns right after,
                    // so the next call sees the page that click leads to.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("itensMenu[" + sResultScrip + "].click()");
                    m_lAcessouDefis = true;
                    return;
                }
            }

            if(!m_lAnoCalendario)
            {
                // Clicks the input inside ctl00_conteudo_AnoC whose value equals the period year
                // and ends on that value. A 2019 period therefore returns the year as a JSON
                // string, quotes included.
                string sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_AnoC\"); if(campo != null ) { var campos = campo.getElementsByTagName(\"input\"); for(var i = 0; i < campos.length; ++i) { if(campos[i].value == \"" + m_dadosSimplesNacional.dataPeriodo.Year.ToString() + "\") { campos[i].click(); campos[i].value; break;} }}");
                // Hence the quotes added around the year here. When no input matched, the result
                // differs from that string and the step is tried again on the next call.
                if (sResultScript.Equals("\"" + m_dadosSimplesNacional.dataPeriodo.Year.ToString() + "\"")) 
                {
                    m_lAnoCalendario = true;
                    return;
                }
            }

            if(!m_lTipoDeclaracao)
            {
                // cOriginal is checked first, so when both markers are '1' the original option is
                // chosen. When neither is '1' the flag stays false and the method goes on to the
                // steps below.
                if(m_dadosDefis.cOriginal == '1')
                {
                    // Ends on campo.id, which comes back quoted only when the element existed and
                    // was clicked.
                    string sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_AnoCalendario\"); if(campo != null ) { campo.click(); campo.id }");
                    if (sResultScript.Equals("\"ctl00_conteudo_AnoCalendario\""))
                    {
                        m_lTipoDeclaracao = true;
                        return;
                    }
                }
                else if(m_dadosDefis.cRetificadora == '1')
                {
                    string sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_AnoRetCalendario\"); if(campo != null ) { campo.click(); campo.id }");
                    if (sResultScript.Equals("\"ctl00_conteudo_AnoRetCalendario\""))
                    {
                        m_lTipoDeclaracao = true;
                        return;
                    }
                }
            }

            // Expande as opções
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_TrvDASNn1\"); if(campo != null ) { campo.click(); }");
            // Neither expansion has a flag, so both run on every call that gets this far.
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_TrvDASNt2\"); if(campo != null ) { campo.click(); }");


            if (!m_lPreencheuInfoME_EPP)
                await InformaValores_ME_EPP();

            if(!m_lPorEstabelecimento)
            {
                // campo.id returns the quoted id when the tree node exists; IndexOf finds the id
                // inside the quotes.
                string sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"ctl00_conteudo_TrvDASNt4\"); campo.id");
                if (sResultScript.IndexOf("ctl00_conteudo_TrvDASNt4") != -1)
                {
                    HabilitaPainelTransmissaoDefis();

                    // Both flags are set before the loop, so this block runs once even if an
                    // establishment fill is still pending.
                    m_lPorEstabelecimento = true;
                    m_lAchouDivFiliais = true;
                    // For establishment index i, a fixed chain of children under
                    // ctl00_conteudo_TrvDASN reaches its expander. The page must keep that exact
                    // nesting for the path to resolve.
                    for (int i = 0; i < m_dadosDefis.listaInfoPorEstabelecimento.Count; i++)
                    {
                        // Expande opcao de filial                        
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("$('div').filter('#ctl00_conteudo_TrvDASN').children()[2].children[2].children[" + i.ToString() + "].children[0].children[0].children[3].children[0].click()");

                        // Establishments already marked as filled are expanded but not filled
                        // again.
                        if (!m_dadosDefis.listaInfoPorEstabelecimento[i].lPreencheuFilial)
                        {
                            await InformaValores_PorEstabelecimento(i);
                        }
                    }
                }
            }


        }



        /// <summary>
        /// Fills one revenue line, iLinha of tribute group iTribut, into the page-global receitas
        /// list. ApurarImpostos or ApurarImpostos_2018 must point receitas at this group's lines
        /// before calling. Periods before 2018 use select fields on each line. Later periods find
        /// the activity row among the page's tr elements and write the tax codes there, after
        /// remapping the stored codes in place.
        /// </summary>
        async Task InformarReceitaAtividadeREC(int iTribut, int iLinha)
        {
            // Verificar data do periodo para seguir a regra de 2017 ou não
            if (m_dadosSimplesNacional.dataPeriodo.CompareTo(new DateTime(2018, 1, 1)) < 0)
            {
                // Each field gets a change event after its value is set, so the page's handlers
                // see the new selection.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"selectUF\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sMunicipio + "\"; campo[0].dispatchEvent(new Event('change'));}");
                await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"selectMunic\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sMunicipio + "\"; campo[0].dispatchEvent(new Event('change')); }");

                await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"valor\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sReceitaBruta + "\"; }");


                // The i-th selectTrib field gets a fixed tax in this order: COFINS, CSLL, ICMS,
                // INSS/CPP, IPI, IRPJ, ISS, PIS. Fields past the eighth keep their value but still
                // receive a change event.
                await MyWebView.CoreWebView2.ExecuteScriptAsync(
                        "var campos = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"selectTrib\"); for (var i = 0; i < campos.length; i++) {" +
                        "if(i == 0) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins + "\"; }" +
                        "else if(i == 1) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll + "\"; }" +
                        "else if(i == 2) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms + "\"; }" +
                        "else if(i == 3) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sInssCpp + "\"; }" +
                        "else if(i == 4) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIpi + "\"; }" +
                        "else if(i == 5) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIrpj + "\"; }" +
                        "else if(i == 6) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIss + "\"; }" +
                        "else if(i == 7) { campos[i].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis + "\"; }"+
                        "campos[i].dispatchEvent(new Event('change')); }");
            }
            else
            {
                // UF + cod municipio
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"form-control input-sm campo receita-uf\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sUF + "\"; campo[0].dispatchEvent(new Event('change')); }");
                // Pauses between the UF change and the municipality code. Thread.Sleep blocks the
                // calling thread for 100 ms rather than yielding as an awaited delay would.
                System.Threading.Thread.Sleep(100);
                // Passar o evento change forçando a atualizacao na maquina de estado
                await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"form-control input-sm campo receita-codmunicipio\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sMunicipio + "\"; campo[0].dispatchEvent(new Event('change')); }");

                // Replaces the page-wide atividades, which InformarReceitaAtividade set to links,
                // with every tr element of the page.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var atividades = document.getElementsByTagName(\"tr\");");
                // sChave must contain a '-', otherwise subs[1] throws. The part before the first
                // dash is searched for in the row markup, and the part after it becomes the
                // data-rec-ativ value. For a key A-2, opcao is data-rec-ativ="2".
                string[] subs = m_dadosPGDAS.listaTributacao[iTribut].sChave.Split('-');
                string opcao = string.Format("data-rec-ativ=\"{0}\"", subs[1]);
                // m_hPosAtual is the tr index where row searches start. It is 18 for the first
                // line of the first group and 3 more for each later call, so the calls (0,0),
                // (0,1), (1,0) give 18, 21, 24. It is only reset on (0,0), so lines must be filled
                // in that order.
                if (iTribut == 0 && iLinha == 0)
                    m_hPosAtual = 18;
                else
                    m_hPosAtual += 3;

                string sResult;

                // Receipt types 1 and 2 take the gross revenue in the first input of the matching
                // row, with no change event. Other types use the line's own receita-valor field.
                if (opcao.Equals("data-rec-ativ=\"1\"") || opcao.Equals("data-rec-ativ=\"2\""))
                {
                    // Vai percorrendo as opcoes, para achar a correspondente, já vai colocando o valor da receita Bruta
                    sResult = "for (var i = " + m_hPosAtual.ToString() + "; i < atividades.length; i++) { if (atividades[i].outerHTML.indexOf(\"" + subs[0] + "\") != -1) { if (atividades[i].outerHTML.indexOf('" + opcao +"') != -1) { atividades[i].children[0].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sReceitaBruta + "\"; break;} } }";                    
                    sResult = await MyWebView.CoreWebView2.ExecuteScriptAsync(sResult);
                }
                else
                {
                    // Aqui não passa o atavidades pq é Comercio Interno e etc
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = receitas[" + iLinha.ToString() + "].getElementsByClassName(\"form-control input-sm money receita-valor\"); if(campo.length > 0) { campo[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sReceitaBruta + "\"; campo[0].dispatchEvent(new Event('change')); }");
                }

                // ICMS
                if (!m_bTratouInfo)
                {
                    // The stored codes are rewritten inside m_dadosPGDAS itself. The ICMS mapping
                    // changes a value again if run twice, for example 3 becomes 1 and a second
                    // pass would turn 1 into 10. It is therefore skipped once m_bTratouInfo is set
                    // at the end of an apuração. The COFINS, CSLL and PIS mappings below give the
                    // same result when repeated, since 5 becomes 8 and 8 has no rule, so they run
                    // every time. Code 0 becomes empty in each tax.
                    if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("3") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "1";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("8") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "3";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("7") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "4";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("5") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "8";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("1") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "10";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("9") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "6";
                    else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms.CompareTo("0") == 0)
                        m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms = "";
                }


                // PIS/COFINS
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins.CompareTo("5") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins = "8";
                else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins.CompareTo("6") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins = "9";
                else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins.CompareTo("0") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins = "";


                // CSLL
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll.CompareTo("8") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll = "3";
                else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll.CompareTo("0") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll = "";

                // PIS
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis.CompareTo("5") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis = "8";
                // This is a plain if rather than else-if. A value just mapped from 5 to 8 fails
                // this test, so no PIS value changes twice in one pass.
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis.CompareTo("6") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis = "9";
                else if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis.CompareTo("0") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis = "";

                // INSS/CPP
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sInssCpp.CompareTo("0") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sInssCpp = "";

                // IRPJ
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIrpj.CompareTo("0") == 0)
                    m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIrpj = "";
               
                // Agora que esta no laco correspondente, vai informado os impostos
                sResult = "for(var i = " + m_hPosAtual.ToString() + "; i < atividades.length; i++) { if (atividades[i].outerHTML.indexOf(\"" + subs[0] + "\") != -1) { if (atividades[i].outerHTML.indexOf('" + opcao + "') != -1) {var campos = atividades[i].getElementsByTagName(\"td\"); for(var j = 0; j < campos.length; j++) { if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1004\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCofins +"\"; } if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1002\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sCsll + "\"; } if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1007\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIcms + "\"; } if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1006\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sInssCpp +  "\"; } if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1001\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sIrpj +  "\"; } if (campos[j].outerHTML.indexOf('data-cod-tributo=\"1005\"') != -1) { campos[j].children[0].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPis + "\"; } } } } }";
                // Writes the codes into the td cells tagged with tribute codes 1004 for COFINS,
                // 1002 for CSLL, 1007 for ICMS, 1006 for INSS/CPP, 1001 for IRPJ and 1005 for PIS.
                // The row loop has no break, so every row from m_hPosAtual onward that contains
                // both subs[0] and opcao receives them. IPI and ISS are not written in this
                // layout.
                await MyWebView.CoreWebView2.ExecuteScriptAsync(sResult);

                // A reducao e percentual de reducao devem ser informados conforme apareça campo(s), com base na variavel qtdeReducao que sera incrementada
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sParcelaReducao != "0.00")
                {
                    // m_qtdeReducao picks which reduction field on the whole page gets this line's
                    // value. The text is compared with 0.00 exactly, so 0 or 0,00 count as
                    // nonzero.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = document.getElementsByClassName(\"form-control input-sm money-allowEmpty campo reducao-valor\"); if(campo.length > 0) { campo[" + m_qtdeReducao.ToString() + "].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sParcelaReducao + "\";campo[" + m_qtdeReducao.ToString() + "].dispatchEvent(new Event('change')); }");
                }
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPercentualReducao != "0.00")
                {
                    // Uses the same index as the parcel, so parcel and percentage of one line land
                    // in fields at the same position.
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("campo = document.getElementsByClassName(\"form-control input-sm percent money-allowEmpty campo reducao-percentual\"); if(campo.length > 0) { campo[" + m_qtdeReducao.ToString() + "].value = \"" + m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPercentualReducao + "\";campo[" + m_qtdeReducao.ToString() + "].dispatchEvent(new Event('change'));}");
                }
                // The index moves on only when both parcel and percentage are nonzero. A line with
                // parcel 10.00 and percentage 0.00 writes field k and leaves the next line on the
                // same k.
                if (m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sParcelaReducao != "0.00" && m_dadosPGDAS.listaTributacao[iTribut].listaLinhas[iLinha].sPercentualReducao != "0.00")
                    m_qtdeReducao++;
                
            }
                
        }

        // Utilizado para tratar os dados do processo de 2018
        async Task<bool> InformarReceitaAtividade()
        {
            // Ticks the economic activities listed in m_dadosPGDAS and returns true when at least
            // one tick is confirmed; on true it also sets m_lPreencheuCheck. Empty codes are
            // skipped, and a false result leaves m_lPreencheuCheck unchanged.
            bool lRetorno = false;

            bool lAntes2018 = m_dadosSimplesNacional.dataPeriodo.CompareTo(new DateTime(2018, 1, 1)) < 0;
            // From 2018 the page first shows every activity and clears the default ticks. The
            // clearing loop runs from the end because getElementsByClassName returns a live
            // collection and each click can drop an icon from it.
            if (!lAntes2018)
            {
                // Isso é feito para que tudo que esteja disponivel apareca na tela
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"btn-exibe-todos\"); if(campo != null) { campo.click();}");
                // Isso é feito para além de tudo desmarcar as opcoes default                
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var checked = document.getElementsByClassName(\"glyphicon glyphicon-check icone\"); for (var i = checked.length - 1; i >= 0; i--) { checked[i].click();}");
                // Aqui para agilizar a busca, guardo o vetor de atividades economicas
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var atividades = document.getElementsByTagName(\"a\");");
            }           
            for(int i = 0; i < m_dadosPGDAS.listaAtividadesEconomicas.Count; ++i)
            {                
                if (m_dadosPGDAS.listaAtividadesEconomicas[i].Equals("")) continue;

                if (lAntes2018)
                {
                    // Obtem o id do tr, na verdade seria o pai do item e verifica se existe div com esse id
                    string sResult = await MyWebView.CoreWebView2.ExecuteScriptAsync("var filial = document.getElementById(\"" + GetString(m_dadosPGDAS.listaAtividadesEconomicas[i],4) + "\"); filial.id");
                    // The id comes back quoted when the element exists. The text null means no
                    // matching container, and that code is not ticked.
                    if (!sResult.Equals("null"))
                    {
                        // se existir o div, seleciona o campo para ser clicado e em seguida verifica se o clique ocorreu
                        sResult = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = filial.getElementById(\"t_item" + m_dadosPGDAS.listaAtividadesEconomicas[i] + "\"); if(campo != null) { campo.click(); campo.id }");
                        // A tick counts only when campo.id returns a result after the click that
                        // is neither null nor empty.
                        if (!sResult.Equals("null") && !sResult.Equals(""))
                        {
                            lRetorno = true;
                        }
                    }
                }
                else
                {
                    // A partir de 2018 a estrutura de atividade eh diferente, eh utilizado um acordion e para essas atividades eh clicado conforme informado
                    string test = "for (var i = 0; i < atividades.length; i++) { if (atividades[i].outerHTML.indexOf(\"" + m_dadosPGDAS.listaAtividadesEconomicas[i] + "\") != -1) { atividades[i].click(); atividades[i].getAttribute(\"data-atividade\"); break;} }";
                    // Clicks the first link whose markup contains the code and ends on its
                    // data-atividade attribute. The C# loop index selects the code, while the
                    // script's own i walks the links.
                    test = await MyWebView.CoreWebView2.ExecuteScriptAsync(test);
                    // Counted as ticked when the returned attribute text contains the code being
                    // searched.
                    if(test.IndexOf(m_dadosPGDAS.listaAtividadesEconomicas[i])!=-1)
                    {
                        lRetorno = true;
                    }
                }
            }
            if (lRetorno)
                m_lPreencheuCheck = true;
            return lRetorno;
        }

        // Utilizado para informar de acordo com a estrutura do Simples Nacional 2017
        async Task ApurarImpostos()
        {

            //  Percorre os DAS  SN-001
            for (int i = 0; i < m_dadosPGDAS.listaTributacao.Count; i++)
            {
                // Verifica se a tabela de atividades economicas do acccordion estao preenchidas, se estiver exclui antes de começar
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"" + m_dadosPGDAS.listaTributacao[i].sChave + "\"); if(campo != null) { var excluir = campo.getElementsByTagName(\"a\"); for (var i = 0; i < excluir.length; i++) { if(excluir[i].innerText.indexOf(\"Excluir\") != -1) { excluir[i].click(); } }}");
                
                // Uses the older layout. For each tribute group the existing lines are deleted
                // first, the group table is stored in the page as tributacao, extra lines are
                // added and each line is filled through InformarReceitaAtividadeREC. Groups with
                // no lines are only cleared.
                if (m_dadosPGDAS.listaTributacao[i].listaLinhas.Count > 0)
                {
                    // Aqui guardo a tabela correspondente ao codigo informado ex: 101-PIS/PASEP
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("var tributacao = document.getElementById(\"" + m_dadosPGDAS.listaTributacao[i].sChave + "\")");

                    // Como a estrutura é fixa, sempre começa com 1 linha, caso tenho mais que 1 tem que clicar no link de add linha, menos 1 vezes.
                    // Loop que clica no link para informar a primeira linha
                    if (m_dadosPGDAS.listaTributacao[i].listaLinhas.Count > 1)
                    {
                        // Clicks the "clique aqui" links until Count-1 of them were clicked or the
                        // links run out. qtdLinha grows only on a matching link, so 3 lines give 2
                        // clicks even when other links come first.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("var listaAddReceita = tributacao.getElementsByTagName(\"a\"); var indexLista = 0;for(var qtdLinha = 1; indexLista < listaAddReceita.length && qtdLinha < " + m_dadosPGDAS.listaTributacao[i].listaLinhas.Count + "; ++indexLista) { if(listaAddReceita[indexLista].innerText.indexOf(\"clique aqui\") != -1) { listaAddReceita[indexLista].click(); ++qtdLinha } }");
                    }

                    // Obtem o array de linhas de receitas
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("var receitas = tributacao.getElementsByClassName(\"linha\")");

                    // receitas must already point to this group's lines, as set just above.
                    for(int j = 0; j < m_dadosPGDAS.listaTributacao[i].listaLinhas.Count; ++j)
                    {
                        await InformarReceitaAtividadeREC(i, j);                        
                    }
                }
            }
            // Marks the codes as remapped, so a repeated apuração leaves ICMS alone.
            m_bTratouInfo = true;
            m_qtdeReducao = 0;  // Caso tenha alguma inconsistencia e tenha a necessidade de retornar, a apuração é reiniciada, que é o caso do extrato
        }

        // Utilizado para pegar o código da atividade, ex: 101 Pis/pasep e retorna o id 101
        string PegaNumeroReceita(string sChave)
        {
            // Returns the text after the last '-', or empty when there is no dash or the dash is
            // the final character. For X-7 the result is 7; for X-7- it is empty.
            string sResult = "";
            int pos = sChave.LastIndexOf('-');
            if (pos >= 0 && pos + 1 < sChave.Length)
            {
                sResult = sChave.Substring(pos + 1);
            }
            return sResult;
        }


        // Utilizado para informar de acordo com a nova estrutura do Simples Nacional
        async Task ApurarImpostos_2018()
        {
            // Utilizada para excluir as linhas ADD caso já tenha informações
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var excluir = document.getElementsByClassName(\"td-excluir-rec\");for (var i = 0; i < excluir.length; i++) { if(excluir[i].children.length > 0) { excluir[i].children[0].click(); --i; }}");
            // Obtendo array com os botoes ADD que definira quais linhas poderao ter receitas
            await MyWebView.CoreWebView2.ExecuteScriptAsync("var adds = document.getElementsByClassName(\"add-receita pull-right\"); ");


            // Uses the 2018 layout. All added lines are deleted and the add buttons are stored as
            // adds before this loop. For each group with lines, the button whose section carries
            // the group's data-rec-ativ number is found and clicked Count-1 times, and that
            // section's rec elements become receitas for the line fills.
            for(int i = 0; i < m_dadosPGDAS.listaTributacao.Count; ++i)
            {                
                if(m_dadosPGDAS.listaTributacao[i].listaLinhas.Count > 0)
                {
                    // Aqui obtem o indice do botao correspondente ao codigo de receita colocado no SN-01 ou DeclaracaoWeb
                    string sResult = await MyWebView.CoreWebView2.ExecuteScriptAsync("var i = -1; for(i = 0; i < adds.length; ++i) { if(adds[i].parentElement.parentElement.innerHTML.indexOf(\"data-rec-ativ=\\\"" + PegaNumeroReceita(m_dadosPGDAS.listaTributacao[i].sChave) + "\\\"\") != -1) {break;}} i");
                    // The script ends on i, so the index arrives as plain digits and is spliced
                    // into adds[...] below.
                    if (!sResult.Equals("null") && sResult.IndexOf("-1") == -1)
                    {
                        // Se a quantidade de linhas for superio a 1, já executa os cliques nos Adds correspondentes a essa tabela, a primeira linha não precisa pq já vem disponivel
                        if (m_dadosPGDAS.listaTributacao[i].listaLinhas.Count > 1)
                        {
                            string test = "";
                            for (int x = 1; x < m_dadosPGDAS.listaTributacao[i].listaLinhas.Count; x++)
                            {                                
                                // One click per extra line. For 3 lines this builds
                                // adds[k].click(); twice and runs it as one script.
                                test += "adds[" + sResult + "].click();";                                
                            }                            
                            await MyWebView.CoreWebView2.ExecuteScriptAsync(test);
                        }
                        
                        // A partir do index do elemento ADD correspondente a tabela que sera informado, eh obtido o pai desse elemento e procurado o array de  Receitas, aonde os controles estao disponiveis.
                        await MyWebView.CoreWebView2.ExecuteScriptAsync("var receitas = adds[" + sResult + "].parentElement.parentElement.getElementsByClassName(\"rec\")");
                        for(int j = 0; j < m_dadosPGDAS.listaTributacao[i].listaLinhas.Count; ++j)
                        {
                            // Lines are filled in index order, which the stepping of m_hPosAtual
                            // in InformarReceitaAtividadeREC depends on.
                            await InformarReceitaAtividadeREC(i, j);
                        }
                    }
                }
            }
            m_bTratouInfo = true;
            m_qtdeReducao = 0;  // Caso tenha alguma inconsistencia e tenha a necessidade de retornar, a apuração é reiniciada, que é o caso do extrato
        }

        // Este é igual para as duas estruturas tanto de 2017 quanto a de 2018
        async Task InformarFolhaPagamento()
        {
            // Writes payroll values into the page's payroll inputs, up to the smaller of the
            // page's field count and the list size. It returns at once on an empty list.
            if (m_dadosPGDAS.listaFolhaPagamento.Count == 0)
                return;
            
            string sResultScript = "null";
            // Verificar data do periodo para ver o método a ser executado
            if (m_dadosSimplesNacional.dataPeriodo.CompareTo(new DateTime(2018, 1, 1)) < 0)
            {
                // When pFrameFPagto is missing the if is not taken, the script yields undefined,
                // and the resulting text null skips the fill.
                sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var campo = document.getElementById(\"pFrameFPagto\"); if(campo != null) { var folhas = document.getElementsByClassName(\"valor\"); folhas.length }");
            }
            else
            {
                sResultScript = await MyWebView.CoreWebView2.ExecuteScriptAsync("var folhas = document.getElementsByClassName(\"form-control input-sm folha money\"); folhas.length");
            }
            if (!sResultScript.Equals("null"))
            {
                // The count arrives as digits. Quotes are stripped before int.Parse, which throws
                // on any non-numeric text.
                int iMax = int.Parse(sResultScript.Replace("\"", ""));

                sResultScript = "";
                // For example, 12 fields and 3 values build three assignments, folhas[0] to
                // folhas[2]. No change events are dispatched.
                for (int i = 0; i < iMax && i < m_dadosPGDAS.listaFolhaPagamento.Count; ++i)
                {
                    sResultScript += "folhas[" + i.ToString() + "].value = \"" + m_dadosPGDAS.listaFolhaPagamento[i] + "\";";
                }
                await MyWebView.CoreWebView2.ExecuteScriptAsync(sResultScript);
            }
        }

        /// <summary>
        /// Writes four revenue amounts, in the order sRecIntRegCompe, sRecExtRegCompe,
        /// sRecIntRegCaixa, sRecExpRegCaixa, into the first four matching inputs. It tries the
        /// pFrameRPA children of class valor first and the money-allowEmpty inputs second. It
        /// returns true when the result of the last attempt run is neither null nor 0.
        /// </summary>
        async Task<bool> InformaRPA_RBT()
        {
            // RBA e RBT sao iguais
            // ICMS_01, IPI_01 e ISS_01

            await MyWebView.CoreWebView2.ExecuteScriptAsync("var rpa = document.getElementById(\"pFrameRPA\").children;");

            // Percorre o vetor pegando somente os itens necessarios, se achar verifica se realmente colocou, e se sim sai


            string sScript = "var hIndex = 0; for (var i = 0; i < rpa.length; i++) { if (rpa[i].className == \"valor\" && rpa[i].tagName.toLowerCase() .indexOf(\"input\") != -1) { if (hIndex == 0) {rpa[i].value = \"" + m_dadosPGDAS.sRecIntRegCompe + "\";} else if(hIndex == 1) {rpa[i].value = \"" + m_dadosPGDAS.sRecExtRegCompe + "\";} else if (hIndex == 2) {rpa[i].value = \"" + m_dadosPGDAS.sRecIntRegCaixa + "\";} else if (hIndex == 3) {rpa[i].value = \"" + m_dadosPGDAS.sRecExpRegCaixa + "\"; break;} hIndex++; }}";
            // The completion value is that of the last statement run. When a fourth input exists,
            // it is the quoted sRecExpRegCaixa assigned before break, which never equals a bare 0,
            // even for a zero amount.
            string x = await MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);
            if (x.Equals("null") || x.Equals("0"))
            {
                // Reassigns rpa without var, reusing the global declared by the first script.
                await MyWebView.CoreWebView2.ExecuteScriptAsync("rpa = document.getElementsByClassName(\"form-control input-sm money-allowEmpty\");");
                sScript = "hIndex = 0; for (var i = 0; i < rpa.length; i++) { if (rpa[i].tagName.toLowerCase() .indexOf(\"input\") != -1) { if (hIndex == 0) {rpa[i].value = \"" + m_dadosPGDAS.sRecIntRegCompe + "\";} else if(hIndex == 1) {rpa[i].value = \"" + m_dadosPGDAS.sRecExtRegCompe + "\";} else if (hIndex == 2) {rpa[i].value = \"" + m_dadosPGDAS.sRecIntRegCaixa + "\";} else if (hIndex == 3) {rpa[i].value = \"" + m_dadosPGDAS.sRecExpRegCaixa + "\"; break;} hIndex++; }}";
                x = await MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);                
            }
            if (!x.Equals("null") && !x.Equals("0"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs one step of the 2018 declaration per call, in this order: open the Declarar panel
        /// and its new-declaration item, set the period, fill the revenue totals, tick activities,
        /// then fill taxes and payroll. Each flagged step returns after success, so the next call
        /// starts from the following step. Nothing happens while m_lClicouExtrato is set.
        /// </summary>
        async Task AcaoMontarSegundoPasso_2018()
        {
            // Se ele tiver clicado no extrato, estaria voltando na tela
            if (m_lClicouExtrato)
                return;

            InicializaPainelSegundoPasso();
          
            // Here m_lApuracaoRetificadora marks the menu step as done, as it does in the DEFIS
            // flow.
            if (!m_lApuracaoRetificadora)
            {
                await MyWebView.CoreWebView2.ExecuteScriptAsync("var paineis = document.getElementsByClassName(\"panel-heading title-menu\"); var hIndex = -1;");
                // Finds the heading whose markup toggles #collapseOne; the completion value
                // carries its index, as in the DEFIS menu search.
                string sResultScrip = await MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < paineis.length; i++) { if (paineis[i].outerHTML.indexOf(\"$('div#collapseOne').collapse('toggle')\") != -1) { hIndex = i; break; }}");
                if (!sResultScrip.Equals("null"))
                {
                    // Click no link Declarar
                    string script = string.Format("paineis[{0}].click()",sResultScrip);
                    await MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                    // Obtendo a lista de itens do submenu, mas somente depois do clique acima
                    await MyWebView.CoreWebView2.ExecuteScriptAsync("var itensMenu = document.getElementsByClassName(\"item-menu\")");
                    // itensMenu is queried only after the panel click, so the submenu items exist
                    // when searched.
                    sResultScrip = await MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < itensMenu.length; i++) { if (itensMenu[i].outerHTML.indexOf(\"Utils.functions.irPara('/SimplesNacional/Aplicacoes/ATSPO/pgdasd2018.app/declaracao?clear=1')\") != -1) { hIndex = i; break; }}");
                    if (!sResultScrip.Equals("null"))
                    {
                        // Para nova apuração
                        script = string.Format("itensMenu[{0}].click()",sResultScrip);
                        await MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                        // Se clicou, retira do form e vai para o proximo
                        m_lApuracaoRetificadora = true;
                        // The click navigates, so the period and later steps wait for the next
                        // call.
                        return;
                    }
                }
            }

            // Verifica se esta de acordo com a data colocada no formulario de simples nacional 
            await VerificarPainelControleApuracao();
            
            if (!m_lInformoPeriodo)
            {
                // An assignment expression evaluates to the assigned string, so the script returns
                // the period in quotes. A March 2018 period sets and expects 03/2018.
                string sScript = string.Format("document.getElementById(\"pa\").value = \"{0}\"",m_dadosSimplesNacional.dataPeriodo.ToString("MM/yyyy"));
                string sResult = await MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);
                sResult = sResult.Replace("\"", "");
                // Quotes were stripped above, so the comparison is against the bare MM/yyyy text;
                // on a mismatch the step is tried again on the next call.
                if (sResult.Equals(m_dadosSimplesNacional.dataPeriodo.ToString("MM/yyyy")))
                {
                    m_lInformoPeriodo = true;
                    return;
                }
            }

            if (!m_lInformoReceitas)
            {
                // Revenue totals are entered at most once. When InformaRPA_RBT reports false, the
                // method goes on to the activity step in the same call.
                if (await InformaRPA_RBT())
                {
                    m_lInformoReceitas = true;
                    return;
                }
            }

            if (!m_lInformoAtividades)
            {
                // When no activity was ticked, the call falls through to the tax step.
                if (await InformarReceitaAtividade())
                {
                    m_lInformoAtividades = true;
                    return;
                }
            }

            // m_lCalculou is not set in this method, so while it stays false each call reruns the
            // tax and payroll fill. The tax fill deletes existing lines first.
            if (!m_lCalculou)
            {
                await ApurarImpostos_2018();
                await InformarFolhaPagamento();
                return;
            }
        }
        #endregion
    }
}
