using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WelvoVio;

namespace WelvoVio.Example
{
    /// <summary>
    /// Plays the COM caller of WelvoVio: one InvocaBrowser call per routine with NAME:value
    /// arguments, and one call with a required argument missing. Each browser window is closed
    /// after a few seconds, as its user would; the CNPJ query reads a proof page served here on
    /// 127.0.0.1, in Debian's chromium registered as the msedge the code looks for.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            int segundosJanela = args.Length > 0 ? int.Parse(args[0]) : 6;
            IWKBrowser browser = new WKBrowser();

            Console.WriteLine("SicalcWeb: " + Mostra(AbreEFecha(segundosJanela, () => browser.InvocaBrowser(new[]
            {
                "CNPJ:12345678000195", "CODIGORECEITA:2172", "APURACAO:31/03/2024",
                "DATAVENCIMENTO:25/04/2024", "VALORTITULO:1234,56", "OBSERVACOES:COFINS 03/2024"
            }, WKBrowser.ROTINA_SICALC_WEB))));

            Console.WriteLine("Qualificação cadastral: " + Mostra(AbreEFecha(segundosJanela, () => browser.InvocaBrowser(new[]
            {
                "NOME:JOSE DA SILVA", "CPF:12345678901", "DATANASCIMENTO:01/02/1980", "NIS:12345678901"
            }, WKBrowser.ROTINA_QUALIFICACAO_CADASTRAL))));

            Console.WriteLine("Qualificação cadastral sem NIS: " + Mostra(browser.InvocaBrowser(new[]
            {
                "NOME:JOSE DA SILVA", "CPF:12345678901", "DATANASCIMENTO:01/02/1980"
            }, WKBrowser.ROTINA_QUALIFICACAO_CADASTRAL)));

            Uri solicitacao = new Uri(LeConfiguracao("UrlSolicitacaoCnpj"));
            RegistraNavegador();
            using (HttpListener servidor = new HttpListener())
            {
                servidor.Prefixes.Add("http://127.0.0.1:" + solicitacao.Port + "/");
                servidor.Start();
                Thread atende = new Thread(() => Atende(servidor)) { IsBackground = true };
                atende.Start();
                try
                {
                    Console.WriteLine("Consulta CNPJ: " + Mostra(browser.InvocaBrowser(new[] { "CNPJ:12345678000195" }, WKBrowser.ROTINA_CONSULTA_CNPJ)));
                }
                finally
                {
                    EncerraNavegador();
                }
            }
            return 0;
        }

        static string Mostra(string resultado)
        {
            return resultado == "" ? "(janela fechada, sem retorno)" : resultado;
        }

        /// <summary>Closes every open window after the given seconds, while the call runs.</summary>
        static string AbreEFecha(int segundos, Func<string> chamada)
        {
            System.Windows.Forms.Timer fecha = new System.Windows.Forms.Timer { Interval = segundos * 1000 };
            fecha.Tick += (s, e) =>
            {
                fecha.Stop();
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                    Application.OpenForms[i].Close();
            };
            fecha.Start();
            try
            {
                return chamada();
            }
            finally
            {
                fecha.Dispose();
            }
        }

        static string LeConfiguracao(string nome)
        {
            ClientSettingsSection secao = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/WelvoVio.Properties.Settings");
            return secao.Settings.Get(nome).Value.ValueXml.InnerText;
        }

        /// <summary>
        /// Registers Debian's chromium under the App Paths key where the code looks for msedge.exe,
        /// through a launcher (chromium needs --no-sandbox when run as root). With
        /// MONO_REGISTRY_PATH set, Mono keeps that machine key in the folder it names.
        /// </summary>
        static void RegistraNavegador()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "welvovio-example");
            Directory.CreateDirectory(pasta);
            string lancador = Path.Combine(pasta, "msedge");
            string semSandbox = Environment.UserName == "root" ? " --no-sandbox" : "";
            File.WriteAllText(lancador, "#!/bin/sh\nexec /usr/bin/chromium" + semSandbox + " \"$@\" 2>/dev/null\n");
            Process("chmod", "+x " + lancador);

            using (RegistryKey chave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"))
            {
                chave.SetValue(null, lancador);
            }
        }

        static void Process(string programa, string argumentos)
        {
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(programa, argumentos) { UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>
        /// The code ends its browser through WMI, which Mono lacks; the chromium processes this
        /// example started (those using the query's profile folder) are ended here by their id.
        /// </summary>
        static void EncerraNavegador()
        {
            string perfil = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AldeBex", "Radar", "EdgeCNPJ");
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                try
                {
                    string linha = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                    if (linha.Contains("--user-data-dir=" + perfil))
                        System.Diagnostics.Process.GetProcessById(pid).Kill();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Serves the request page, which moves on to the proof page by itself as the user would
        /// after solving the challenge, and the proof page with the company's registration data.
        /// </summary>
        static void Atende(HttpListener servidor)
        {
            while (servidor.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = servidor.GetContext(); }
                catch { return; }

                string caminho = ctx.Request.Url.AbsolutePath;
                string html;
                if (caminho.EndsWith("Cnpjreva_Solicitacao.asp", StringComparison.OrdinalIgnoreCase))
                {
                    string cnpj = ctx.Request.QueryString["cnpj"] ?? "";
                    html = "<html><body><h1>Emissão de Comprovante de Inscrição e de Situação Cadastral</h1>"
                         + "<form action='Cnpjreva_Comprovante.asp'><input name='cnpj' value='" + WebUtility.HtmlEncode(cnpj) + "'/><button>Consultar</button></form>"
                         + "<script>setTimeout(function(){ document.forms[0].submit(); }, 1500);</script></body></html>";
                }
                else if (caminho.EndsWith("Cnpjreva_Comprovante.asp", StringComparison.OrdinalIgnoreCase))
                {
                    html = "<html><body><h1>Comprovante de Inscrição e de Situação Cadastral</h1>"
                         + Secao("NÚMERO DE INSCRIÇÃO", "12.345.678/0001-95<br>MATRIZ")
                         + Secao("NOME EMPRESARIAL", "PADARIA EXEMPLO LTDA")
                         + Secao("TÍTULO DO ESTABELECIMENTO (NOME DE FANTASIA)", "PADARIA EXEMPLO")
                         + Secao("CÓDIGO E DESCRIÇÃO DA ATIVIDADE ECONÔMICA PRINCIPAL", "10.91-1-02 - Fabricação de produtos de padaria e confeitaria")
                         + Secao("CÓDIGO E DESCRIÇÃO DAS ATIVIDADES ECONÔMICAS SECUNDÁRIAS", "47.21-1-02 - Padaria e confeitaria<br>56.11-2-03 - Lanchonetes")
                         + Secao("CÓDIGO E DESCRIÇÃO DA NATUREZA JURÍDICA", "206-2 - Sociedade Empresária Limitada")
                         + Secao("LOGRADOURO", "R DAS FLORES")
                         + Secao("NÚMERO", "100")
                         + Secao("COMPLEMENTO", "********")
                         + Secao("CEP", "80.000-000")
                         + Secao("BAIRRO/DISTRITO", "CENTRO")
                         + Secao("MUNICÍPIO", "CURITIBA")
                         + Secao("UF", "PR")
                         + Secao("ENDEREÇO ELETRÔNICO", "contato@padaria.exemplo")
                         + Secao("TELEFONE", "(41) 3333-4444")
                         + "</body></html>";
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    html = "<html><body>404</body></html>";
                }

                byte[] corpo = Encoding.UTF8.GetBytes(html);
                ctx.Response.ContentType = "text/html; charset=utf-8";
                ctx.Response.ContentLength64 = corpo.Length;
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            }
        }

        static string Secao(string titulo, string dado)
        {
            return "<div><div class='section-title'>" + titulo + "</div><div class='section-data'>" + dado + "</div></div>";
        }
    }
}
