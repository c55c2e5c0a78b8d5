/*
 * Reads pipe-separated PGDAS input lines into the form's shared m_dadosSimplesNacional and
 * m_dadosPGDAS state, reorders and deduplicates the economic-activity list, and drives a WebView2
 * page through the Simples Nacional flow. dataPeriodo, compared against a fixed cutoff date,
 * decides the tributação key format and how activities are grouped, so the PERIODO line has to be
 * read before ATIVIDADES_ECONOMICAS and TRIBUTACAO lines. After each navigation, NavegacaoCompleta
 * stops on a block page, fills the login fields through AcaoMontarPrimeiroPasso, or dispatches to
 * the second-step routines, and then surfaces any pending m_hErro through DisparaErro.
 * VerificarPainelControleApuracao mirrors the page's own buttons onto the form's buttons.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenraTor
{
    public partial class SimplesNacionalForm : Form
    {
        /// <summary>
        /// Rebuilds listaAtividadesEconomicas so that each activity's parent key (from
        /// GetAtivEconPaterna, or the activity itself when that returns "") comes first. For
        /// periods before the cutoff, the activity is placed right after its parent. Trace: with
        /// [A1, B], where A1's parent is A and B has none, step k=0 adds A and then A1, and blanks
        /// slot 0. Step k=1 finds B at slot 1, blanks it and adds B. The result is [A, A1, B].
        /// Before the cutoff, the list is then filtered down to branch names.
        /// </summary>
        private void TratamentoListaAtividadesEconomicas()
        {
            // Working buffer for the new order. It is cleared after the first pass and reused for
            // the branch filter.
            List<string> listaAtividadesTratada = new List<string>();

            string sChave = "";
            Int32 i;

            for (int k = 0; k < m_dadosPGDAS.listaAtividadesEconomicas.Count; k++)
            {
                // The source list is edited in place while this loop runs. Entries that have
                // already been consumed are set to "" rather than removed, so that index k still
                // lines up with Count.
                sChave = GetAtivEconPaterna(m_dadosPGDAS.listaAtividadesEconomicas[k]);

                if (sChave.Equals(""))
                {
                    sChave = m_dadosPGDAS.listaAtividadesEconomicas[k];
                }

                // Searches from the end for the key. i ends at -1 when the key is not in the list.
                for (i = (m_dadosPGDAS.listaAtividadesEconomicas.Count - 1); i >= 0; i--)
                {
                    if (sChave.Equals(m_dadosPGDAS.listaAtividadesEconomicas[i]))
                        break;
                }

                if (i != -1)
                {
                    // Blanks the key's own slot so it is not added a second time by the trailing
                    // loop below. When the key is the current activity, this also makes the check
                    // below skip it.
                    m_dadosPGDAS.listaAtividadesEconomicas[i] = "";
                }

                listaAtividadesTratada.Add(sChave);

                // Only for periods before the cutoff: the child activity follows its parent
                // immediately. Its slot is blanked so it is neither repeated nor picked up later.
                if (m_dadosSimplesNacional.dataPeriodo < new DateTime(2018, 1, 1) && !m_dadosPGDAS.listaAtividadesEconomicas[k].Equals(""))
                {
                    listaAtividadesTratada.Add(m_dadosPGDAS.listaAtividadesEconomicas[k]);
                    m_dadosPGDAS.listaAtividadesEconomicas[k] = "";
                }
            }

            // Appends, in their original order, whatever entries were not consumed above. Every
            // blanked slot is skipped.
            for (short l = 0; l < m_dadosPGDAS.listaAtividadesEconomicas.Count; l++)
            {
                if (!m_dadosPGDAS.listaAtividadesEconomicas[l].Equals(""))
                {
                    listaAtividadesTratada.Add(m_dadosPGDAS.listaAtividadesEconomicas[l]);
                }
            }

            m_dadosPGDAS.listaAtividadesEconomicas.Clear();
            // Replaces the contents in place instead of assigning a new list, so every reference
            // to listaAtividadesEconomicas sees the new order.
            m_dadosPGDAS.listaAtividadesEconomicas.InsertRange(0, listaAtividadesTratada);
            listaAtividadesTratada.Clear();

            // A parent key can be added once per child. This collapses those repeats before the
            // branch filter runs.
            RemoveAtvEconDuplicadas();

            // From the cutoff on, the reordered, deduplicated list is the final result.
            if (m_dadosSimplesNacional.dataPeriodo >= new DateTime(2018, 1, 1))
            {
                return;
            }

            // Keeps only activities whose text equals a non-empty listaFiliais entry, ignoring
            // case. The output follows listaFiliais order, and any activity that matches no branch
            // entry is dropped from the list.
            for (short j = 0; j < m_dadosPGDAS.listaFiliais.Count; j++)
            {
                if (!m_dadosPGDAS.listaFiliais[j].Equals(""))
                {
                    for (i = 0; i < this.m_dadosPGDAS.listaAtividadesEconomicas.Count; i++)
                    {
                        // A branch listed twice would add the same activity twice, because nothing
                        // here deduplicates the output again.
                        if (!m_dadosPGDAS.listaAtividadesEconomicas[i].Equals("") && m_dadosPGDAS.listaFiliais[j].Equals(m_dadosPGDAS.listaAtividadesEconomicas[i], StringComparison.OrdinalIgnoreCase))
                        {
                            listaAtividadesTratada.Add(this.m_dadosPGDAS.listaAtividadesEconomicas[i]);
                        }
                    }
                }
            }

            m_dadosPGDAS.listaAtividadesEconomicas.Clear();
            m_dadosPGDAS.listaAtividadesEconomicas.InsertRange(0, listaAtividadesTratada);
        }

        /// <summary>
        /// Keeps the first occurrence of each branch and removes later case-insensitive repeats. j
        /// runs from the end down to i+1, so RemoveAt only shifts elements that have already been
        /// checked. Trace: [X, x, Y] becomes [X, Y].
        /// </summary>
        private void RemoveFiliaisDuplicadas()
        {
            for (int i = 0; i < m_dadosPGDAS.listaFiliais.Count; i++)
            {
                for (int j = (m_dadosPGDAS.listaFiliais.Count - 1); j > i; j--)
                {
                    if (m_dadosPGDAS.listaFiliais[i].Equals(m_dadosPGDAS.listaFiliais[j], StringComparison.OrdinalIgnoreCase))
                    {
                        m_dadosPGDAS.listaFiliais.RemoveAt(j);
                    }
                }
            }
        }

        /// <summary>
        /// Comparison&lt;string&gt; in the shape List.Sort accepts. Null sorts before any string,
        /// and two nulls are equal. Non-null values use string.CompareTo, which compares by the
        /// current culture rather than ordinally.
        /// </summary>
        private static int SortFiliais(string x, string y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                return -1;
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                return x.CompareTo(y);
            }
        }

        /// <summary>
        /// Fixed, case-insensitive lookup from an item identifier to a four-character code. Any
        /// identifier not listed returns "". The TRIBUTACAO branch of LeDadosPGDAS uses this for
        /// periods before the cutoff, appending the code to a four-character activity prefix to
        /// form the group key.
        /// </summary>
        private string ObterChaveTributacao(string sAtividade)
        {
            if (sAtividade.Equals("t_item00_1_1", StringComparison.OrdinalIgnoreCase))
                return "0101";
            else if (sAtividade.Equals("t_item00_1_2", StringComparison.OrdinalIgnoreCase))
                return "0202";
            else if (sAtividade.Equals("t_item00_4", StringComparison.OrdinalIgnoreCase))
                return "0303";
            else if (sAtividade.Equals("t_item00_5_5", StringComparison.OrdinalIgnoreCase))
                return "0404";
            else if (sAtividade.Equals("t_item00_5_6", StringComparison.OrdinalIgnoreCase))
                return "0505";
            else if (sAtividade.Equals("t_item00_8", StringComparison.OrdinalIgnoreCase))
                return "0606";
            else if (sAtividade.Equals("t_item00_9", StringComparison.OrdinalIgnoreCase))
                return "0725";
            else if (sAtividade.Equals("t_item00_10", StringComparison.OrdinalIgnoreCase))
                return "0826";
            else if (sAtividade.Equals("t_item00_11_11", StringComparison.OrdinalIgnoreCase))
                return "0927";
            else if (sAtividade.Equals("t_item00_11_12", StringComparison.OrdinalIgnoreCase))
                return "1028";
            else if (sAtividade.Equals("t_item00_11_13", StringComparison.OrdinalIgnoreCase))
                return "1129";
            else if (sAtividade.Equals("t_item00_11_14", StringComparison.OrdinalIgnoreCase))
                return "1230";
            else if (sAtividade.Equals("t_item00_11_15", StringComparison.OrdinalIgnoreCase))
                return "1331";
            else if (sAtividade.Equals("t_item00_11_16", StringComparison.OrdinalIgnoreCase))
                return "1432";
            else if (sAtividade.Equals("t_item00_11_17", StringComparison.OrdinalIgnoreCase))
                return "1533";
            else if (sAtividade.Equals("t_item00_11_18", StringComparison.OrdinalIgnoreCase))
                return "1634";
            else if (sAtividade.Equals("t_item00_11_19", StringComparison.OrdinalIgnoreCase))
                return "1735";
            else if (sAtividade.Equals("t_item00_11_20", StringComparison.OrdinalIgnoreCase))
                return "1836";
            else if (sAtividade.Equals("t_item00_11_21", StringComparison.OrdinalIgnoreCase))
                return "1937";
            else if (sAtividade.Equals("t_item00_11_22", StringComparison.OrdinalIgnoreCase))
                return "2038";
            else if (sAtividade.Equals("t_item00_11_23", StringComparison.OrdinalIgnoreCase))
                return "2139";
            else if (sAtividade.Equals("t_item00_25_25", StringComparison.OrdinalIgnoreCase))
                return "2240";
            else if (sAtividade.Equals("t_item00_25_26", StringComparison.OrdinalIgnoreCase))
                return "2341";
            else if (sAtividade.Equals("t_item00_25_27", StringComparison.OrdinalIgnoreCase))
                return "2442";
            else if (sAtividade.Equals("t_item00_25_28", StringComparison.OrdinalIgnoreCase))
                return "2543";
            else if (sAtividade.Equals("t_item00_25_29", StringComparison.OrdinalIgnoreCase))
                return "2644";
            else if (sAtividade.Equals("t_item00_31_31", StringComparison.OrdinalIgnoreCase))
                return "2745";
            else if (sAtividade.Equals("t_item00_31_32", StringComparison.OrdinalIgnoreCase))
                return "2846";
            else if (sAtividade.Equals("t_item00_31_33", StringComparison.OrdinalIgnoreCase))
                return "2947";
            else if (sAtividade.Equals("t_item00_31_34", StringComparison.OrdinalIgnoreCase))
                return "2948";
            else if (sAtividade.Equals("t_item00_36_36", StringComparison.OrdinalIgnoreCase))
                return "3049";
            else if (sAtividade.Equals("t_item00_36_37", StringComparison.OrdinalIgnoreCase))
                return "3150";
            else if (sAtividade.Equals("t_item00_39_39", StringComparison.OrdinalIgnoreCase))
                return "3251";
            else if (sAtividade.Equals("t_item00_39_40", StringComparison.OrdinalIgnoreCase))
                return "3352";
            else if (sAtividade.Equals("t_item00_39_41", StringComparison.OrdinalIgnoreCase))
                return "3453";
            else if (sAtividade.Equals("t_item00_43", StringComparison.OrdinalIgnoreCase))
                return "3554";
            else
                return "";
        }

        /// <summary>
        /// Parses one input line. Field 0 picks the record type through ObterOpcaoPGDAS, and the
        /// remaining fields are read by position. A line without any '|' gives a single-element
        /// array and is ignored. Fields missing at the end are left unset, because every loop stops
        /// at array.Length; extra fields beyond the known positions are ignored.
        /// </summary>
        private void LeDadosPGDAS(string sLinha)
        {
            string[] array = sLinha.Split('|');
            if (array.Length <= 1)
            {
                return;
            }
            eOPCAO_PGDAS eopcao_PGDAS = ObterOpcaoPGDAS(array[0]);
            switch (eopcao_PGDAS)
            {
                case eOPCAO_PGDAS.INICIO:
                    // Looping to array.Length with a switch means a short line fills only the
                    // fields it has.
                    for (Int16 i = 1; i < array.Length; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // Keeps digits only, so formatted input such as "12.345-6" is
                                // stored as "123456".
                                m_dadosSimplesNacional.sCNPJ = new string(array[1].Where(char.IsDigit).ToArray());
                                break;
                            case 2:
                                m_dadosSimplesNacional.sCPF_RESPONSAVEL = new string(array[2].Where(char.IsDigit).ToArray());
                                break;
                            case 3:
                                m_dadosSimplesNacional.sCODIGO_ACESSO = new string(array[3].Where(char.IsDigit).ToArray());
                                break;
                        }
                    }
                    return;
                case eOPCAO_PGDAS.DADOS_PESSOAIS:
                    // The company name is stored verbatim, with no trimming.
                    this.m_dadosSimplesNacional.sNomeEmpresa = array[1];
                    return;
                case eOPCAO_PGDAS.PERIODO:
                    // DateTime.Parse uses the current culture and throws on text it cannot parse.
                    // This value controls the key format and the activity handling for every later
                    // line.
                    this.m_dadosSimplesNacional.dataPeriodo = DateTime.Parse(array[1]);
                    return;
                case eOPCAO_PGDAS.RETIFICADORA:
                    for (Int16 i = 1; i < array.Length; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                // The four revenue fields of a retificadora line go through
                                // GetValorDouble in order; any that are absent keep their previous
                                // value.
                                m_dadosPGDAS.sRecIntRegCompe = GetValorDouble(array[1]);
                                break;
                            case 2:
                                m_dadosPGDAS.sRecExtRegCompe = GetValorDouble(array[2]);
                                break;
                            case 3:
                                m_dadosPGDAS.sRecIntRegCaixa = GetValorDouble(array[3]);
                                break;
                            case 4:
                                m_dadosPGDAS.sRecExpRegCaixa = GetValorDouble(array[4]);
                                break;
                        }
                    }
                    return;
                case eOPCAO_PGDAS.ICMS_IIS:
                    // ICMS is field 1 and is required. IIS in field 2 is optional.
                    m_dadosPGDAS.sICMS = GetValorDouble(array[1]);
                    if (array.Length > 2)
                        m_dadosPGDAS.sIIS = GetValorDouble(array[2]);
                    return;
                case eOPCAO_PGDAS.ATIVIDADES_ECONOMICAS:
                    for (Int16 i = 1; i < array.Length; i++)
                    {
                        // Empty fields are skipped. Several activity lines accumulate into the
                        // same list because nothing clears it here.
                        if (!array[i].Equals(""))
                            this.m_dadosPGDAS.listaAtividadesEconomicas.Add(array[i]);
                    }

                    // Before the cutoff, branches are loaded first, because
                    // TratamentoListaAtividadesEconomicas filters by listaFiliais. Removing
                    // duplicates beforehand keeps a repeated activity from being handled twice.
                    if (m_dadosSimplesNacional.dataPeriodo < new DateTime(2018, 1, 1))
                    {
                        CarregarFiliais();
                        RemoveAtvEconDuplicadas();
                        TratamentoListaAtividadesEconomicas();
                    }
                    else
                        RemoveAtvEconDuplicadas();
                    return;
                case eOPCAO_PGDAS.TRIBUTACAO:
                    {
                        // Field 1 is the group key. When it contains "t_item", the first six
                        // characters are dropped, which assumes the prefix sits at the start.
                        string sChave = array[1];

                        if (sChave.Contains("t_item"))
                        {
                            sChave = sChave.Substring(6);
                        }

                        if (m_dadosSimplesNacional.dataPeriodo < new DateTime(2018, 1, 1))
                        {
                            // Trace for periods before the cutoff: "t_itemABCD00_4" becomes
                            // "ABCD00_4". The prefix is "ABCD", the lookup of "t_item00_4" gives
                            // "0303", and the key is "ABCD0303". A key shorter than four
                            // characters makes Substring throw. An unknown item leaves just the
                            // prefix.
                            string sAtividade = sChave.Substring(0, 4);
                            sChave = ObterChaveTributacao("t_item" + sChave.Substring(4));
                            sChave = sAtividade + sChave;
                        }
                        else
                        {
                            // From the cutoff on, the key is passed to GetString with 17 and used
                            // as returned.
                            sChave = GetString(sChave, 17);
                        }

                        AtividadesEconomicas atividadesEconomicas = null;
                        int k;
                        // Looks for an existing group with the same key, ignoring case. k equals
                        // Count when no group matches.
                        for (k = 0; k < m_dadosPGDAS.listaTributacao.Count; k++)
                        {
                            if (sChave.Equals(m_dadosPGDAS.listaTributacao[k].sChave, StringComparison.OrdinalIgnoreCase))
                            {
                                atividadesEconomicas = m_dadosPGDAS.listaTributacao[k];
                                break;
                            }
                        }
                        if (k == m_dadosPGDAS.listaTributacao.Count)
                        {
                            // The new group is only added to listaTributacao after its first row
                            // has been parsed.
                            atividadesEconomicas = new AtividadesEconomicas();
                            atividadesEconomicas.sChave = sChave;
                        }
                        AtividadesEconomicasLinha atividadesEconomicasLinha = new AtividadesEconomicasLinha();

                        // Fields 2 to 12 are positional. UF and municipality go through GetString
                        // with 2 and 4, and gross revenue goes through GetValorDouble. The tax
                        // fields are kept as raw strings.
                        for (Int16 i = 2; i < array.Length; i++)
                        {
                            switch (i)
                            {
                                case 2:
                                    atividadesEconomicasLinha.sUF = this.GetString(array[2], 2);
                                    break;
                                case 3:
                                    atividadesEconomicasLinha.sMunicipio = this.GetString(array[3], 4);
                                    break;
                                case 4:
                                    atividadesEconomicasLinha.sReceitaBruta = this.GetValorDouble(array[4]);
                                    break;
                                case 5:
                                    atividadesEconomicasLinha.sCofins = array[5];
                                    break;
                                case 6:
                                    atividadesEconomicasLinha.sCsll = array[6];
                                    break;
                                case 7:
                                    atividadesEconomicasLinha.sIcms = array[7];
                                    break;
                                case 8:
                                    atividadesEconomicasLinha.sInssCpp = array[8];
                                    break;
                                case 9:
                                    atividadesEconomicasLinha.sIpi = array[9];
                                    break;
                                case 10:
                                    atividadesEconomicasLinha.sIrpj = array[10];
                                    break;
                                case 11:
                                    atividadesEconomicasLinha.sIss = array[11];
                                    break;
                                case 12:
                                    atividadesEconomicasLinha.sPis = array[12];
                                    break;
                            }

                            // Fields 13 to 15 (isenção, redução, percentual) are read only from
                            // the cutoff on. For earlier periods they are ignored even if present.
                            if (m_dadosSimplesNacional.dataPeriodo >= new DateTime(2018, 1, 1))
                            {
                                if (i == 13)
                                {
                                    atividadesEconomicasLinha.sParcelaIsencao = array[13];
                                }
                                else if (i == 14)
                                {
                                    atividadesEconomicasLinha.sParcelaReducao = array[14];
                                }
                                else if (i == 15)
                                {
                                    atividadesEconomicasLinha.sPercentualReducao = array[15];
                                }
                            }
                        }

                        // Uses the same k test as the search. A new group is stored together with
                        // its first row, and an existing group gets one more row, so repeated keys
                        // collect under one entry.
                        if (k == m_dadosPGDAS.listaTributacao.Count)
                        {
                            atividadesEconomicas.listaLinhas.Add(atividadesEconomicasLinha);
                            m_dadosPGDAS.listaTributacao.Add(atividadesEconomicas);
                        }
                        else
                            m_dadosPGDAS.listaTributacao[k].listaLinhas.Add(atividadesEconomicasLinha);

                        return;
                    }
                case eOPCAO_PGDAS.FOLHA_PAGAMENTO:
                    // Each non-empty field becomes one payroll value, in input order, appended to
                    // listaFolhaPagamento.
                    for (Int16 i = 1; i < array.Length; i++)
                    {
                        if (!array[i].Equals(""))
                            m_dadosPGDAS.listaFolhaPagamento.Add(GetValorDouble(array[i]));
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the WebView2 environment with its user data folder under the temp path. The main
        /// page URL is assigned only after EnsureCoreWebView2Async finishes, so CoreWebView2 exists
        /// for the navigation handlers that follow.
        /// </summary>
        private async void FormLoad(object sender, EventArgs e)
        {
            var oUserDataFolder = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(null, Path.GetTempPath());
            await MyWebView.EnsureCoreWebView2Async(oUserDataFolder);
            this.MyWebView.Source = new Uri(this.m_sURLPaginaPrincipal);
        }
        /// <summary>
        /// Runs a script that lowercases the body text and looks for three fragments of the
        /// portal's block message. ExecuteScriptAsync returns JSON, so a match arrives as the
        /// string "true". Any exception is treated as not blocked.
        /// </summary>
        private async Task<bool> PaginaBloqueada()
        {
            try
            {
                string sResult = await this.MyWebView.CoreWebView2.ExecuteScriptAsync(
                    "(function(){var l=((document.body?document.body.innerText:'')||'').toLowerCase();" +
                    "return (l.indexOf('comportamento de rob')!==-1||l.indexOf('impedido por prote')!==-1||l.indexOf('bloqueado no per')!==-1);})()");
                return sResult == "true";
            }
            catch { return false; }
        }
        /// <summary>
        /// Runs after each navigation and picks the next step from the current URL.
        /// </summary>
        private async void NavegacaoCompleta(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            // A URL ending in '#' is an in-page anchor change, so it is not handled as a new page.
            if (this.MyWebView.CoreWebView2.Source.Last() == '#')
            {
                return;
            }

            Trace.WriteLine(this.MyWebView.CoreWebView2.Source);
            // On the block page, automation stops and the view is re-enabled so the user can act
            // by hand. m_bAvisouBloqueio limits the warning to once for this form instance.
            if (await PaginaBloqueada())
            {
                this.MyWebView.Enabled = true;
                if (!m_bAvisouBloqueio)
                {
                    m_bAvisouBloqueio = true;
                    MessageBox.Show("\"Impedido por proteção Captcha. Comportamento de Robô bloqueado no período de 08:00 às 18:00.\"\r\n\r\n" +
                        "Essa mensagem ocorre quando o sistema da Receita Federal identifica tentativas de emissão automatizada e aplica mecanismos de controle de acesso.\r\n\r\n" +
                        "Tente novamente mais tarde ou realize a emissão manualmente no portal do Simples Nacional.", "Fiscal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            // On the login or access-code page, and only while neither exit flag is set, the login
            // fields are filled. The form's buttons are then switched depending on whether the
            // page shows an 'Acessar' button.
            if ((this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLPaginaPrincipal) || this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLCodigoAcesso))
                && !this.m_lClicouSair && !this.m_BotaoSair)
            {
                this.AcaoMontarPrimeiroPasso();
                // Defines the page-global variables button and lAchou, which the next script
                // reads. Both scripts must run in this order.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var button = document.getElementsByClassName(\"botoes-autentica\")[0].childNodes; var lAchou = false;");
                // Finding an 'Acessar' aria label disables Continuar and Sair. Any other result
                // enables them.
                if (await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < button.length; i++) { if (button[i].ariaLabel == 'Acessar') { lAchou = true; break; }}") == "true")
                {
                    this.BtContinuar.Enabled = false;
                    this.BtSair.Enabled = false;
                }
                else
                {
                    this.BtContinuar.Enabled = true;
                    this.BtSair.Enabled = true;
                }
            }
            else if (this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLPaginaPrincipal, StringComparison.OrdinalIgnoreCase))
            {
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var sair = document.getElementById(\"ctl00_ContentPlaceHolder_btnLogout\"); if(sair != null) { sair.click(); }");

                Application.Exit();
            }
            else if (this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLApuraPGDASD, StringComparison.OrdinalIgnoreCase) || this.EhApuracaoPGDAS_2018(this.MyWebView.CoreWebView2.Source))
            {
                // Before the cutoff, the single legacy second step runs. From the cutoff on, the
                // DEFIS option chooses its own routine.
                if (m_dadosSimplesNacional.dataPeriodo < new DateTime(2018, 1, 1))
                {
                    await this.AcaoMontarSegundoPasso();
                }
                else
                {
                    if (m_OpGeracao == eOPCAO_GERACAO.DEFIS)
                        await this.AcaoMontarSegundoPasso_2018_DEFIS();
                    else
                        await this.AcaoMontarSegundoPasso_2018();
                }
            }
            else if (this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLMensagens, StringComparison.OrdinalIgnoreCase))
            {
                // On the messages page, the continue button is clicked and the view then navigates
                // straight to the apuração page.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"ctl00_ContentPlaceHolder_btnContinuarSistema\").click();");

                this.MyWebView.CoreWebView2.Navigate(this.m_sURLApuraPGDASD);
            }
            else
            {
                // Any other URL is treated as unexpected, and the user is sent back to the main
                // page.
                MessageBox.Show("Página inacessível.\nVocê voltará para a página inicial.");
                this.MyWebView.CoreWebView2.Navigate(this.m_sURLPaginaPrincipal);
            }

            // Runs after every branch above, but not after the '#' and block-page early returns.
            this.DisparaErro();
        }

        /// <summary>
        /// A positive m_hErro is shown to the user and then thrown as an Exception with the same
        /// text, so the caller stops at this point. Zero or a negative value does nothing.
        /// </summary>
        private void DisparaErro()
        {
            if (m_hErro > 0)
            {
                string mensagem = string.Format("{0} - A operação não pode ser concluída", m_hErro);
                MessageBox.Show(mensagem);
                throw new Exception(mensagem);
            }
        }

        /// <summary>
        /// True when the URL equals any one of the four apuração, RPA, atividades or receitas page
        /// URLs, ignoring case.
        /// </summary>
        private bool EhApuracaoPGDAS_2018(string sUrl)
        {
            if(sUrl.Equals(m_sURLApuracaoPGDAS_D, StringComparison.OrdinalIgnoreCase)
                || sUrl.Equals(m_sURLApuracaoRPA, StringComparison.OrdinalIgnoreCase)
                || sUrl.Equals(m_sURLAtividadesPGDAS, StringComparison.OrdinalIgnoreCase)
                || sUrl.Equals(m_sURLReceitasPGDAS, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the login form. When the access code is exactly "\n" and the view is not already
        /// on the access-code page, it navigates there and returns; that navigation's completion
        /// calls this method again.
        /// </summary>
        private void AcaoMontarPrimeiroPasso()
        {
            if (this.m_dadosSimplesNacional.sCODIGO_ACESSO.Equals("\n") && !this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLCodigoAcesso))
            {
                this.MyWebView.CoreWebView2.Navigate(this.m_sURLCodigoAcesso);
                return;
            }

            // None of these scripts is awaited, so the method returns before the page fields are
            // set.
            string sScript = string.Format("document.getElementById(\"ctl00_ContentPlaceHolder_authForm_txtCNPJ\").value = \"{0}\";", this.m_dadosSimplesNacional.sCNPJ);
            this.MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);

            sScript = string.Format("document.getElementById(\"ctl00_ContentPlaceHolder_authForm_txtCPFResponsavel\").value = \"{0}\";", this.m_dadosSimplesNacional.sCPF_RESPONSAVEL);
            this.MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);

            // The access-code field is filled only on the main page, compared by exact match. The
            // access-code page gets only CNPJ and CPF.
            if (this.MyWebView.CoreWebView2.Source.Equals(this.m_sURLPaginaPrincipal))
            {
                sScript = string.Format("document.getElementById(\"ctl00_ContentPlaceHolder_authForm_txtCodigoAcesso\").value = \"{0}\";", this.m_dadosSimplesNacional.sCODIGO_ACESSO);
                this.MyWebView.CoreWebView2.ExecuteScriptAsync(sScript);
            }

            // Re-enables the view, hides the page's clear button, enables its submit button and
            // shows the form's Continuar button.
            this.MyWebView.Enabled = true;
            this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"btLimpar\").style.visibility = 'hidden';");
            this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"ctl00_ContentPlaceHolder_authForm_Button1\").disabled = false;");
            this.BtContinuar.Visible = true;
        }

        /// <summary>
        /// Disables the form's buttons first and then re-enables each one whose counterpart is
        /// found on the page. BtTransmitir and BtExtrato are not reset here, so they keep their
        /// earlier state until a matching page button is found.
        /// </summary>
        private async Task VerificarPainelControleApuracao()
        {
            this.BtCalcular.Enabled = false;
            this.BtSalvar.Enabled = false;

            // Continuar is only disabled for DEFIS when m_lTipoDeclaracao is false. Otherwise its
            // current state is kept.
            if (!this.m_lTipoDeclaracao && m_OpGeracao == eOPCAO_GERACAO.DEFIS)
            {
                this.BtContinuar.Enabled = false;
            }
            
            this.BtVoltar.Enabled = false;
            this.BtSair.Enabled = false;
            this.BtVisualizarApuracao.Enabled = false;
            this.BtConsolidarOutraData.Enabled = false;
            this.BtGerarDAS.Enabled = false;
            this.BtImprimir.Enabled = false;
            this.BtOk.Enabled = false;
            this.BtCancelar.Enabled = false;
            
            this.BtOk.Visible = false;
            this.BtCancelar.Visible = false;

            if (m_dadosSimplesNacional.dataPeriodo < new DateTime(2018, 1, 1))
            {
                // Before the cutoff, the legacy layout is used: the page menu is hidden and the
                // buttons are looked up inside the first pFrameButton container.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"menu\").style.visibility = 'hidden';");

                // Declares the page globals buttons and lAchou, which every search below reuses.
                // Each search matches by substring of textContent, so "OK" also matches any label
                // that contains it.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var buttons = document.getElementsByClassName(\"pFrameButton\")[0].childNodes; var lAchou = false;");
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Calcular\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtCalcular.Visible = true;
                    this.BtCalcular.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Salvar\") != -1 ) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtSalvar.Visible = true;
                    this.BtSalvar.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Continuar\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtContinuar.Visible = true;
                    this.BtContinuar.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Voltar\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtVoltar.Visible = true;
                    this.BtVoltar.Enabled = true;
                }
                // Without a page Sair button, Sair is still enabled whenever the menu's inline
                // visibility does not come back as the JSON string "\"hidden\"".
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Sair\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtSair.Visible = true;
                    this.BtSair.Enabled = true;
                }
                else if (!(await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"menu\").style.visibility")).Equals("\"hidden\""))
                {
                    this.BtSair.Visible = true;
                    this.BtSair.Enabled = true;
                }
                
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Visualizar Apuração\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtVisualizarApuracao.Visible = true;
                    this.BtVisualizarApuracao.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Transmitir\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtTransmitir.Visible = true;
                    this.BtTransmitir.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Gerar DAS\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtGerarDAS.Visible = true;
                    this.BtGerarDAS.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Consolidar para outra data\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtConsolidarOutraData.Visible = true;
                    this.BtConsolidarOutraData.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"OK\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtOk.Visible = true;
                    this.BtOk.Enabled = true;
                }
                if ((await this.MyWebView.CoreWebView2.ExecuteScriptAsync("lAchou = false; for (var i = 0; i < buttons.length; i++) { if (buttons[i].textContent.indexOf(\"Cancelar\") != -1) { lAchou = true; break; }}")).Equals("true"))
                {
                    this.BtCancelar.Visible = true;
                    this.BtCancelar.Enabled = true;
                }

                // When the transmitted-declaration frame exists, is not hidden and is not display
                // none, Gerar DAS and Imprimir are enabled even if no page button matched them.
                if (!(await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"pFrameTransmitida\")")).Equals("null"))
                {
                    if (!(await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"pFrameTransmitida\").style.visibility")).Equals("\"hidden\""))
                    {
                        if (!(await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"pFrameTransmitida\").style.display")).Equals("\"none\""))
                        {
                            this.BtGerarDAS.Enabled = true;
                            this.BtImprimir.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                // From the cutoff on, the later layout is used: the accordion is hidden, and each
                // page button that is found is hidden as well, so only the form's copy stays
                // usable.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("document.getElementById(\"accordion\").style.visibility = 'hidden';");

                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("var botoes = document.getElementsByTagName(\"button\"); var hIndex = -1;");
                // A result other than "null" is taken as the index of the matched button. That
                // index is formatted into the next script, so the botoes collection must not
                // change in between.
                string result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < botoes.length; i++) { if ((botoes[i].outerHTML.indexOf(\"btn-calcular\") != -1 || botoes[i].outerHTML.indexOf(\"btn btn - success btn - sm\") != -1 || botoes[i].outerHTML.indexOf(\"btn btn-success btn-sm\") != -1) && botoes[i].textContent.indexOf(\"Calcular\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    string script = string.Format("botoes[{0}].style.visibility = 'hidden'", result);
                    await this.MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                    this.BtCalcular.Enabled = true;
                }
                // botoes now holds only elements with the class "btn btn-success btn-sm". The
                // searches for Salvar, Imprimir Recibo, Transmitir and Visualizar look only there.
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("botoes = document.getElementsByClassName(\"btn btn-success btn-sm\")");
                result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < botoes.length; i++) { if (botoes[i].textContent.indexOf(\"Salvar\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    string script = string.Format("botoes[{0}].style.visibility = 'hidden'", result);
                    await this.MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                    this.BtSalvar.Enabled = true;
                }
                // Finding Imprimir Recibo marks the calculation as done and enables Extrato. The
                // page button itself stays visible.
                result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < botoes.length; i++) { if (botoes[i].textContent.indexOf(\"Imprimir Recibo\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    m_lCalculou = true;
                    this.BtExtrato.Enabled = true;
                }
                result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < botoes.length; i++) { if (botoes[i].textContent.indexOf(\"Transmitir\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    string script = string.Format("botoes[{0}].style.visibility = 'hidden'", result);
                    await this.MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                    this.BtTransmitir.Enabled = true;
                }
                // The page's Visualizar button is hidden, but no form button is enabled for it.
                result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < botoes.length; i++) { if (botoes[i].textContent.indexOf(\"Visualizar\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    string script = string.Format("botoes[{0}].style.visibility = 'hidden'", result);
                    await this.MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                }

                // Hides the first strong element whose text contains "Versão".
                await this.MyWebView.CoreWebView2.ExecuteScriptAsync("versao = document.getElementsByTagName(\"strong\")");
                result = await this.MyWebView.CoreWebView2.ExecuteScriptAsync("hIndex = -1; for (var i = 0; i < versao.length; i++) { if (versao[i].textContent.indexOf(\"Versão\") != -1) { hIndex = i; break; }}");
                if (!result.Equals("null"))
                {
                    string script = string.Format("versao[{0}].style.visibility = 'hidden'", result);
                    await this.MyWebView.CoreWebView2.ExecuteScriptAsync(script);
                }
            }
        }
    }
}
