/*
 * Tests WKBrowser.InvocaBrowser and its SicalcWeb helpers. The CNPJ test builds a throwaway
 * machine registry in a temp folder and registers a chromium launcher as msedge.exe. It starts
 * ServidorComprovante on a free loopback port, points both settings URLs at it, and reads the JSON
 * result. Afterwards it kills the browser processes on the query profile and deletes the folder.
 * The SicalcWeb window tests use Windows Forms timers to close the window or dialog so the
 * blocking call returns, and they set the browser's private step flags by reflection. The
 * remaining tests check argument validation, parameter parsing and script escaping without opening
 * a window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ComprovanteCnpj;
using Microsoft.Win32;
using Newtonsoft.Json;
using WelvoVio.ConsultaCNPJReceita.Dados;
using WelvoVio.Properties;
using WelvoVio.SicalcWebBrowser;
using WelvoVio.SicalcWebBrowser.Dados;
using Xunit;

namespace WelvoVio.Tests
{
    public class WelvoVioTests
    {
        [Theory]
        [InlineData("12345678000195", "PADARIA EXEMPLO LTDA", "47.21-1-02", "", "CURITIBA")]
        [InlineData("11222333000181", "LIVRARIA FICTICIA COMERCIO DE LIVROS LTDA", "47.61-0-03", "LOJA 3", "BELO HORIZONTE")]
        public void InvocaBrowser_ConsultaCnpj_LeComprovanteDaEmpresaNoChromium(string cnpj, string nome, string secundaria, string complemento, string municipio)
        {
            // Mono keeps the machine registry in this folder; chromium is registered where the
            // code looks for msedge.exe, through a launcher (no sandbox as root).
            string pasta = Path.Combine(Path.GetTempPath(), "welvovio-tests-" + Guid.NewGuid().ToString("N"));
            // A Guid-named folder keeps repeated runs apart; the registry variable is set before
            // the key below is created, because the registry location is taken from it.
            Directory.CreateDirectory(pasta);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(pasta, "registry"));
            string lancador = Path.Combine(pasta, "msedge");
            // The launcher passes every argument on with "$@", discards stderr, and adds
            // --no-sandbox only when running as root; chmod follows because the written file is
            // not executable.
            File.WriteAllText(lancador, "#!/bin/sh\nexec /usr/bin/chromium" + (Environment.UserName == "root" ? " --no-sandbox" : "") + " \"$@\" 2>/dev/null\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + lancador) { UseShellExecute = false }).WaitForExit();
            using (RegistryKey chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"))
                chave.SetValue(null, lancador);

            // Binding port 0 lets the OS pick a free port; the listener stops at once so
            // ServidorComprovante can bind that number.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            // The proof-page stand-in answers from its data file (stubs/ComprovanteCnpj/empresas.txt).
            using (ServidorComprovante servidor = new ServidorComprovante(porta))
            {
                servidor.Iniciar();
                Settings.Default["UrlSolicitacaoCnpj"] = servidor.Endereco + "Cnpjreva_Solicitacao.asp";
                Settings.Default["UrlComprovanteCnpj"] = servidor.Endereco + "Cnpjreva_Comprovante.asp";
                try
                {
                    // The CNPJ goes in as a "cnpj:" parameter, and the lookup's result comes back
                    // as a JSON string.
                    string json = new WKBrowser().InvocaBrowser(new[] { "cnpj:" + cnpj }, WKBrowser.ROTINA_CONSULTA_CNPJ);

                    DadosJsonRetornoInformacaoCNPJ dados = JsonConvert.DeserializeObject<DadosJsonRetornoInformacaoCNPJ>(json);
                    Assert.Equal(nome, dados.nomeEmpresarial);
                    Assert.Equal(secundaria, dados.atividadeEconomicaSecundaria);
                    Assert.Equal(complemento, dados.complemento);
                    Assert.Equal(municipio, dados.municipio);
                }
                finally
                {
                    // Runs even when an assertion fails, so no browser stays on the profile and
                    // the temp folder holding the launcher and registry is removed.
                    EncerraChromium();
                    Directory.Delete(pasta, true);
                }
            }
        }

        /// <summary>Ends the chromium processes this test started (the query's own profile).</summary>
        private static void EncerraChromium()
        {
            string perfil = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AldeBex", "Radar", "EdgeCNPJ");
            // Every /proc entry is tried; non-numeric names make int.Parse throw and processes
            // ending mid-scan fail the read, and the empty catch skips both.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                try
                {
                    int pid = int.Parse(Path.GetFileName(dir));
                    // cmdline separates arguments with NUL bytes; turning them into spaces lets a
                    // plain Contains find the --user-data-dir flag.
                    if (File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ').Contains("--user-data-dir=" + perfil))
                        using (Process p = Process.GetProcessById(pid))
                        {
                            // The next query's chromium would hand itself to one still on the profile.
                            p.Kill();
                            // Waits up to five seconds for each killed process to end before
                            // moving on.
                            p.WaitForExit(5000);
                        }
                }
                catch
                {
                }
            }
        }

        [Fact]
        public void InvocaBrowser_SicalcWeb_AbreJanelaAteSerFechada()
        {
            // Two seconds after start, the timer stops itself so it fires once. It closes every
            // open form from last to first, because closing removes a form from OpenForms, and
            // abriu records whether one was titled SicalcWeb.
            System.Windows.Forms.Timer fecha = new System.Windows.Forms.Timer { Interval = 2000 };
            bool abriu = false;
            fecha.Tick += (s, e) =>
            {
                fecha.Stop();
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    abriu |= Application.OpenForms[i].Text == "SicalcWeb";
                    Application.OpenForms[i].Close();
                }
            };
            fecha.Start();

            string resultado = new WKBrowser().InvocaBrowser(new[]
            {
                "CNPJ:12345678000195", "CODIGORECEITA:2172", "APURACAO:31/03/2024", "DATAVENCIMENTO:25/04/2024", "VALORTITULO:1234,56"
            }, WKBrowser.ROTINA_SICALC_WEB);

            fecha.Dispose();
            Assert.True(abriu);
            // Closing the window is expected to make the call return an empty string.
            Assert.Equal("", resultado);
        }

        [Fact]
        public void SicalcWeb_BotaoDoDarfAindaDesabilitadoTentaDeNovoNoTiqueSeguinte()
        {
            using (SicalcWebBrowser.SicalcWebBrowser browser = new SicalcWebBrowser.SicalcWebBrowser(new[]
            {
                "CNPJ:12345678000195", "CODIGORECEITA:2172", "APURACAO:31/03/2024", "DATAVENCIMENTO:25/04/2024", "VALORTITULO:1234,56"
            }))
            {
                // Every step before the slip is done; the stand-in page never enables btnDarf.
                foreach (string passo in new[] { "passouPrimeiraPagina", "preencheuObservacao", "preencheuReceita", "preencheuData", "preencheuValorPrincipal", "jaCalculou" })
                    typeof(SicalcWebBrowser.SicalcWebBrowser).GetField(passo, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, true);
                typeof(SicalcWebBrowser.SicalcWebBrowser).GetField("possuiQuota", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, false);

                // The timer is read through the WelvoVio type, the base of SicalcWebBrowser,
                // because GetField with NonPublic does not return private fields declared on a
                // base class.
                Timer temporizador = (Timer)typeof(WelvoVio).GetField("temporizador", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(browser);
                int tiques = 0;
                // Closing on the second tick shows the timer kept firing after the first tick met
                // the disabled button; the count of 2 is asserted below.
                temporizador.Tick += (s, e) => { if (++tiques == 2) browser.Close(); };
                // The ten-second guard closes the dialog if the ticks never come, so ShowDialog
                // cannot hang the run; tiques then stays below 2 and the assertion fails.
                using (Timer limite = new Timer { Interval = 10000 })
                {
                    limite.Tick += (s, e) => browser.Close();
                    limite.Start();
                    browser.ShowDialog();
                }

                Assert.Equal(2, tiques);
            }
        }

        [Theory]
        [InlineData(new[] { "NOME:JOSE", "CPF:123", "DATANASCIMENTO:01/02/1980" }, WKBrowser.ROTINA_QUALIFICACAO_CADASTRAL, "NIS não foi informado.")]
        [InlineData(new[] { "CPF:123", "NIS:1" }, WKBrowser.ROTINA_QUALIFICACAO_CADASTRAL, "Nome não foi informado.")]
        [InlineData(new string[0], 99, "Rotina 99 não encontrada.")]
        public void InvocaBrowser_RecusaSemAbrirJanela(string[] parametros, int rotina, string esperado)
        {
            // Missing fields and unknown routines come back from InvocaBrowser as message strings
            // instead of opening a window.
            Assert.Equal(esperado, new WKBrowser().InvocaBrowser(parametros, rotina));
        }

        [Theory]
        [InlineData(new[] { "CODIGORECEITA:2172", "DATAVENCIMENTO:x", "APURACAO:x", "VALORTITULO:1" }, "Cnpj não foi informado.")]
        [InlineData(new[] { "CNPJ:1", "APURACAO:x", "VALORTITULO:1" }, "Código da receita não foi informado.")]
        [InlineData(new[] { "CNPJ:1", "CODIGORECEITA:2172", "APURACAO:x", "VALORTITULO:1" }, "Data de vencimento não foi informada.")]
        [InlineData(new[] { "CNPJ:1", "CODIGORECEITA:2172", "DATAVENCIMENTO:x", "VALORTITULO:1" }, "Data da apuração não foi informada.")]
        [InlineData(new[] { "CNPJ:1", "CODIGORECEITA:2172", "DATAVENCIMENTO:x", "APURACAO:x", "VALORTITULO:" }, "Valor do título não foi informado.")]
        [InlineData(new[] { "CNPJ:1", "CODIGORECEITA:2172", "DATAVENCIMENTO:x", "APURACAO:x", "VALORTITULO:1" }, "")]
        public void VerificaArgumentosSicalcWeb_PrimeiroQueFalta(string[] parametros, string esperado)
        {
            // Each case expects the first missing field in the order Cnpj, receita code, due date,
            // apuração, value; the second case lacks both code and due date and reports the code.
            // Values such as x pass, and an empty value after the colon counts as missing.
            bool ok = TrataParametrosSicalcWeb.VerificaArgumentosSicalcWeb(new DadosSicalcWeb(parametros), out string inconsistencia);

            // ok must be true exactly when no message is expected.
            Assert.Equal(esperado == "", ok);
            Assert.Equal(esperado, inconsistencia);
        }

        [Fact]
        public void DadosSicalcWeb_NomeSemCaixaValorComDoisPontosUltimoVale()
        {
            // Names match ignoring case, the value is everything after the first colon, a repeated
            // name keeps its last value (Cnpj:2 over CNPJ:1), and unknown names are ignored.
            DadosSicalcWeb dados = new DadosSicalcWeb(new[] { "observacoes:a:b", "CNPJ:1", "Cnpj:2", "OUTRO:x" });

            Assert.Equal("a:b", dados.Observacoes);
            Assert.Equal("2", dados.Cnpj);
            // An entry without a colon throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DadosSicalcWeb(new[] { "CNPJ" }));
        }

        [Theory]
        [InlineData("a'b", "a\\'b")]
        [InlineData("c:\\x", "c:\\\\x")]
        [InlineData("l1\r\nl2", "l1\\r\\nl2")]
        public void EscaparTextoScript_SeguroEntreAspasSimples(string texto, string esperado)
        {
            // The private static escaper is invoked by reflection with a null target. Each case
            // shows one rule: a quote gets a backslash, a backslash is doubled, and CR LF become
            // the two-character escapes \r and \n.
            MethodInfo escapa = typeof(SicalcWebBrowser.SicalcWebBrowser).GetMethod("EscaparTextoScript", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(esperado, escapa.Invoke(null, new object[] { texto }));
        }
    }
}
