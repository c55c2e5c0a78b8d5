/*
 * Drives the Sicalc contribution page in a WebView2 control to fill in and issue a DARF from
 * key:value parameters. The constructor parses and validates the parameters, then InitBrowser
 * opens the page with the CNPJ in the query string and starts a 1500 ms timer. Each tick of
 * ExecutaConsulta runs the first unfinished step (continue, observation, revenue code, quota or
 * automatic date plus principal value, calculate, DARF) by running JavaScript and reading its
 * JSON-encoded result. Progress is kept in boolean flags that are only ever set to true, so the
 * sequence only moves forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelvoVio.SicalcWebBrowser.Dados;
using WelvoVio.SicalcWebBrowser;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;

namespace WelvoVio.SicalcWebBrowser
{
    public class SicalcWebBrowser : WelvoVio
    {
        private const string LINK_PRIMEIRA_PAGINA = "https://sicalc.receita.economia.gov.br/sicalc/rapido/contribuinte";
        /// <summary>
        /// Progress flags read by ExecutaConsulta; a step that returns without setting its flag is
        /// simply run again on the next tick.
        /// </summary>
        private bool jaCalculou = false;
        private bool imprimiuDarf = false;
        /// <summary>
        /// Set when the revenue code or extension is not found or the user rejects the selected
        /// revenue; every later tick then does nothing.
        /// </summary>
        private bool interrompido = false;
        private bool passouPrimeiraPagina = false;
        private bool preencheuObservacao = false;
        private bool preencheuReceita = false;
        private bool preencheuData = false;
        private bool preencheuQuota = false;
        private bool preencheuValorPrincipal = false;
        private List<DadosJsonReceita> receitaLista { get; set; }
        private DadosSicalcWeb dadosReceitaSicalc { get; set; }

        /// <summary>
        /// Hooked to Resize in the constructor, before the browser starts.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            // Ajusta o tamanho do navegador
            webView21.Width = this.ClientSize.Width;
            webView21.Height = this.ClientSize.Height;
        }
        /// <summary>
        /// Revenue codes for which CarregaCampoReceita keeps the first matching list entry rather
        /// than the last.
        /// </summary>
        private struct CODIGO_RECEITA
        {
            public const string CONT_PREV_SOBRE_REC_BRUTA_ART7 = "2985";
            public const string CONT_PREV_SOBRE_REC_BRUTA_ART8 = "2991";
        }

        /// <summary>
        /// Keeps the revenue field from being filled and confirmed with the user more than once.
        /// </summary>
        private bool apresentarMsgConfirmandoReceita = true;
        /// <summary>
        /// Starts true so the quota step is tried first; PreencheFieldSetQuota sets it false when
        /// the quota fieldset is hidden, which switches ExecutaConsulta to the automatic-date and
        /// principal-value steps.
        /// </summary>
        private bool possuiQuota = true;

        public SicalcWebBrowser(string[] parametros)
        {
            this.Resize += Form_Resize;
            this.dadosReceitaSicalc = new DadosSicalcWeb(parametros);

            // On invalid parameters the warning is shown and InitBrowser is never called, so no
            // page is opened and no timer runs.
            if (!TrataParametrosSicalcWeb.VerificaArgumentosSicalcWeb(this.dadosReceitaSicalc, out string inconsistencia))
            {
                MessageBox.Show(inconsistencia, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.InitBrowser();
        }

        /// <summary>
        /// The page is not followed through navigation events; instead ExecutaConsulta polls it
        /// every 1500 ms, so each step waits for the page simply by being retried.
        /// </summary>
        protected override async Task InitBrowser()
        {
            await base.InitBrowser();

            this.Text = "SicalcWeb";
            webView21.CoreWebView2.Navigate("https://sicalc.receita.economia.gov.br/sicalc/rapido/contribuinte?cnpjFormatado=" + this.dadosReceitaSicalc.Cnpj);

            this.temporizador.Tick += ExecutaConsulta;
            this.temporizador.Enabled = true;
            this.temporizador.Interval = 1500;
            this.temporizador.Start();
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted JavaScript literal. Backslashes are
        /// doubled first so the ones added for quotes and line breaks are not doubled again; for
        /// example it's becomes it\'s. Null stays null, which string interpolation turns into an
        /// empty literal.
        /// </summary>
        private static string EscaparTextoScript(string texto)
        {
            if (texto == null)
                return null;

            return texto.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// ExecuteScriptAsync returns the JSON form of the result, so an enabled button yields the
        /// text "false"; any other result leaves passouPrimeiraPagina unset and the click is tried
        /// again on the next tick.
        /// </summary>
        private async Task ClicarContinuar()
        {
            string statusBotao = await this.webView21.CoreWebView2.ExecuteScriptAsync("document.querySelector('.btn[value=\"Continuar\"]').disabled;");
            if (statusBotao == "false")
            {
                await this.webView21.CoreWebView2.ExecuteScriptAsync("document.querySelector('.btn[value=\"Continuar\"]').click();");
                passouPrimeiraPagina = true;
            }
        }
        /// <summary>
        /// Same pattern for the calculate button; jaCalculou moves ExecutaConsulta on to the DARF
        /// step.
        /// </summary>
        private async Task ClicarCalcular()
        {
            string statusBotao = await this.webView21.CoreWebView2.ExecuteScriptAsync("document.getElementById('btnCalcular').disabled");
            if (statusBotao == "false")
            {
                await this.webView21.CoreWebView2.ExecuteScriptAsync("document.getElementById('btnCalcular').click();");
                jaCalculou = true;
            }
        }
        /// <summary>
        /// The flag is set before the script runs, so this step is attempted only once even if the
        /// script fails.
        /// </summary>
        private async Task PreencherObservacao()
        {
            preencheuObservacao = true;
            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.getElementById('observacao').setAttribute('value', '{EscaparTextoScript(dadosReceitaSicalc.Observacoes)}');");
        }


        /// <summary>
        /// Trims Apuracao to the length the date field accepts, read from its maxlength. With an
        /// input shaped dd/mm/aaaa, a maxlength of 7 keeps Substring(3) = mm/aaaa, a maxlength of 4
        /// keeps Substring(6) = aaaa, and any other value keeps the full text.
        /// </summary>
        private async Task PreencherData()
        {
            string campoMaxLength = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.querySelector('#fldAutomatico #dataPA').getAttribute('maxlength');");

            string dt = dadosReceitaSicalc.Apuracao;
            if (campoMaxLength.Contains("7"))
            {
                dt = dadosReceitaSicalc.Apuracao.Substring(3);
            }
            else if(campoMaxLength.Contains("4"))
            {
                dt = dadosReceitaSicalc.Apuracao.Substring(6);
            }            

            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                 document.querySelector('#fldAutomatico #dataPA').focus();
                document.querySelector('#fldAutomatico #dataPA').value = '{EscaparTextoScript(dt)}';
                ");
            preencheuData = true;
        }

        /// <summary>
        /// Writes the chosen description into the revenue field's value attribute after scrolling
        /// to the bottom; CarregaCampoReceita then completes the choice with keystrokes.
        /// </summary>
        private async Task PreencherCampoReceita(string descricaoFinal)
        {
            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                    window.scrollTo(0, document.documentElement.scrollHeight);
                    document.getElementById('codReceitaPrincipal').setAttribute('value', '{EscaparTextoScript(descricaoFinal)}');");
        }

        /// <summary>
        /// The timer is stopped around each await so a slow script cannot overlap the next tick;
        /// every branch restarts it except the final slip step, which leaves it stopped once the slip button is clicked.
        /// </summary>
        private async void ExecutaConsulta(object _sender, EventArgs e)
        {
            // imprimiuDarf and interrompido are final states; once either is true, every later
            // tick returns here.
            if (imprimiuDarf == true || interrompido)
                return;

            if (!passouPrimeiraPagina)
            {
                temporizador.Stop();
                await ClicarContinuar();
                temporizador.Start();
                return;
            }

            if (!preencheuObservacao)
            {
                temporizador.Stop();
                await PreencherObservacao();
                temporizador.Start();
                return;
            }

            // CarregaCampoReceita can return without setting preencheuReceita, for example while
            // the list attribute is still null, so this step repeats until the page has its data.
            if (!preencheuReceita)
            {
                temporizador.Stop();
                await CarregaCampoReceita();
                temporizador.Start();
                return;
            }

            if (!preencheuQuota && possuiQuota)
            {
                temporizador.Stop();
                await PreencheFieldSetQuota();
                temporizador.Start();
                return;
            }

            // On the path without a quota, the date is filled and then the principal value. Both
            // helpers leave their flag unset while their fieldset is hidden, so these steps are
            // retried.
            if (possuiQuota == false)
            {
                if (!preencheuData)
                {
                    temporizador.Stop();
                    await PreencheFieldAutomatico();
                    temporizador.Start();
                    return;
                }

                if (preencheuValorPrincipal == false)
                {
                    temporizador.Stop();
                    await PreencheFieldSetPrincipal();
                    temporizador.Start();
                    return;
                }
            }

            if (jaCalculou == false)
            {
                this.temporizador.Stop();
                await ClicarCalcular();
                this.temporizador.Start();
                return;
            }

            if (jaCalculou == true)
            {
                this.temporizador.Stop();
                await SelecionaDarf();
                // The timer is restarted while the slip button has not been clicked, so the
                // attempt is repeated on the next tick.
                if (!imprimiuDarf)
                    this.temporizador.Start();
                return;
            }
        }

        /// <summary>
        /// className comes back as a JSON string, so Contains("invisivel") tests the class text;
        /// while the fieldset is hidden the date stays unfilled.
        /// </summary>
        private async Task PreencheFieldAutomatico()
        {
            string stylesHideAutomatico = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.getElementById('fldAutomatico').className");

            if (stylesHideAutomatico.Contains("invisivel"))
                return;

            if (!preencheuData)
                await PreencherData();
        }

        /// <summary>
        /// Decides which path ExecutaConsulta takes: a hidden quota fieldset turns possuiQuota off,
        /// otherwise the quota values are filled.
        /// </summary>
        private async Task PreencheFieldSetQuota()
        {
            string stylesHideQuota = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.getElementById('fldQuota').className");

            if (stylesHideQuota.Contains("invisivel"))
            {
                possuiQuota = false;
                return;
            }

            possuiQuota = true;
            await CarregarCampoQuota();

        }

        /// <summary>
        /// Fills the principal value and then focuses the due-date field, but only while the
        /// principal fieldset is visible.
        /// </summary>
        private async Task PreencheFieldSetPrincipal()
        {
            string stylesHidePrincipal = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.getElementById('fldPrincipal').className");

            if (stylesHidePrincipal.Contains("invisivel"))
                return;

            if (preencheuValorPrincipal == false)
            {
                await PreencheCampoValorPrincipal();
                await SetarFocoCampoVencimento();
            }
                

        }

        private async Task SetarFocoCampoVencimento()
        {
            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.querySelector('#fldPrincipal #dataVencimentoImposto').focus();");
        }

        /// <summary>
        /// Clicks each unchecked checkbox the selector finds and then presses the DARF button if it
        /// is enabled. imprimiuDarf is set only after that click; otherwise ExecutaConsulta
        /// restarts the timer and tries again.
        /// </summary>
        private async Task SelecionaDarf()
        {
            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                    var checkboxes = document.querySelectorAll('#cts input[type=checkbox');
                    checkboxes.forEach(function(checkbox) {{
                        if (checkbox.checked == false)
                            checkbox.click();
                    }});
                ");

            string statusBotao = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"document.getElementById('btnDarf').disabled");
            if (statusBotao == "false")
            {
                await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                    var checkboxes = document.getElementById('btnDarf').click();");
                imprimiuDarf = true;
            }
        }

        private async Task PreencheCampoValorPrincipal()
        {
            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                    document.querySelector('#fldPrincipal #valorPrincipal').focus();
                    document.querySelector('#fldPrincipal #valorPrincipal').value = '{EscaparTextoScript(dadosReceitaSicalc.ValorTitulo)}'
                ");
            preencheuValorPrincipal = true;
        }

        /// <summary>
        /// If PeriodoApuracao is set, the option whose data-pa equals it is selected and a change
        /// event is fired on tipoPA; the value is wrapped in double quotes to form a valid
        /// attribute selector. The quota element id is built from Quota, so Quota 2 targets
        /// #quota2.
        /// </summary>
        private async Task CarregarCampoQuota()
        {
            string quota = "";
            if (!string.IsNullOrEmpty(dadosReceitaSicalc.PeriodoApuracao))
            {                
                string periodoApuracaoComAspas = "\"" + dadosReceitaSicalc.PeriodoApuracao + "\"";
                quota = $@"document.querySelector('option[data-pa={periodoApuracaoComAspas}]').selected = true
                                     document.getElementById('tipoPA').dispatchEvent(new Event('change'));";
            }

            string q = "quota" + dadosReceitaSicalc.Quota;

            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                {quota};
                document.querySelector('#fldQuota #valorPrincipal').value = '{EscaparTextoScript(dadosReceitaSicalc.ValorTitulo)}'
            ");

            await Task.Delay(1000);
            // O motivo de ter que esperar é que algum campo da TAB anterior esta sendo recarregado e dependendo, trava o próprio CAF

            await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.querySelector('#fldQuota #{q}').focus();
                document.querySelector('#fldQuota #{q}').click();
                document.querySelector('#fldQuota #valorPrincipal').focus();
                ");
            // SendKeys sends the Tab to the focused window, moving focus on from valorPrincipal
            // after the quota was clicked.
            SendKeys.SendWait("{TAB}");
            preencheuQuota = true;
        }

        /// <summary>
        /// Reads the revenue list from the data-receitas attribute, picks the entry matching
        /// CodigoReceita and the optional ExtensaoReceita, then fills the field and confirms the
        /// choice with the user.
        /// </summary>
        private async Task CarregaCampoReceita()
        {
            string receita = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                document.getElementById('codReceitaPrincipal').getAttribute('data-receitas')");

            // A missing attribute comes back as the text null; returning without the flag makes
            // ExecutaConsulta retry on the next tick.
            if (receita == "null")
                return;

            // The attribute arrives as a JSON string literal with its inner quotes escaped.
            // Removing the backslashes and the outer quotes leaves the raw array, e.g.
            // "[{\"receita\":1}]" becomes [{"receita":1}].
            if (receita.Length > 0)
            {
                receita = receita.Replace("\\", "");
                receita = receita.Remove(0, 1);
                receita = receita.Remove(receita.Length - 1, 1);
            }
            this.receitaLista = JsonConvert.DeserializeObject<List<DadosJsonReceita>>(receita);

            if (receitaLista == null)
                return;

            string descricaoFinal = "";

            bool possuiExtensao = !String.IsNullOrWhiteSpace(dadosReceitaSicalc.ExtensaoReceita);
            bool receitaComExtensaoEncontrada = false;
            foreach (DadosJsonReceita item in this.receitaLista)
            {
                // CodigoReceita must parse as an int, or Int32.Parse throws here. With an
                // extension given, only an entry whose extensao equals it is accepted, and it ends
                // the loop. Otherwise each matching entry overwrites descricaoFinal, so the last
                // one wins, except for the two CODIGO_RECEITA codes, where the first match stops
                // the loop.
                if (item.receita == Int32.Parse(dadosReceitaSicalc.CodigoReceita))
                {
                    if (possuiExtensao && int.TryParse(dadosReceitaSicalc.ExtensaoReceita, out int iExt) && iExt == item.extensao)
                    {
                        descricaoFinal = item.descricao;
                        receitaComExtensaoEncontrada = true;
                        break;
                    }
                    else
                    {
                        descricaoFinal = item.descricao;
                        if (dadosReceitaSicalc.CodigoReceita == CODIGO_RECEITA.CONT_PREV_SOBRE_REC_BRUTA_ART7 ||
                            dadosReceitaSicalc.CodigoReceita == CODIGO_RECEITA.CONT_PREV_SOBRE_REC_BRUTA_ART8)
                            break;
                    }                    
                }
            }

            if (descricaoFinal == "")
            {
                MessageBox.Show("Não foi possível encontrar esse código de receita.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                interrompido = true;
                return;
            }

            // Entries with the code exist, but none has the requested extension.
            if (possuiExtensao && receitaComExtensaoEncontrada == false)
            {
                MessageBox.Show("Não foi possível encontrar a extensão para o código de receita informada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                interrompido = true;
                return;
            }

            // The confirmation is asked only once. Answering No leaves preencheuReceita false and
            // halts the automation, so later ticks return without filling the field again.
            if (apresentarMsgConfirmandoReceita)
            {
                await PreencherCampoReceita(descricaoFinal);
                apresentarMsgConfirmandoReceita = false;
                if (MessageBox.Show("Opção selecionada no campo código de receita é a correta?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    interrompido = true;
                    return;
                }
                // Up to three tries: focus the field, select all, press Down and Enter, then check
                // whether fldInfo is shown. The check for "\"visivel\"" does not match
                // "invisivel", because the quote must sit directly before the v. After three
                // failed tries the step still counts as done.
                long idxTentativa = 0;
                while(idxTentativa < 3)
                {
                    await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                        document.getElementById('codReceitaPrincipal').focus()");
                    SendKeys.SendWait("^(a)");
                    await Task.Delay(500);
                    SendKeys.SendWait("{DOWN}");
                    await Task.Delay(500);
                    SendKeys.SendWait("{ENTER}");
          
                    await Task.Delay(500);
                    string campoInfo = await this.webView21.CoreWebView2.ExecuteScriptAsync($@"
                        document.getElementById('fldInfo').className;");
                    if (campoInfo.Contains("\"visivel\""))
                        break;
                    idxTentativa++;
                }
            }
           
            preencheuReceita = true;
        }
    }
}
