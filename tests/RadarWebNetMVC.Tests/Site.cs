/*
 * Runs the web site as a separate mono process for the tests and gives them a cookie-keeping HTTP
 * client to drive it. SiteFixture copies the shipped XML store into a fresh temporary folder and
 * appends one extra payment record. It then picks a free loopback port, starts the host with
 * environment variables pointing at the copied store and an e-mail folder, and polls the root URL
 * until the site answers. Navegador wraps an HttpClient that keeps cookies and leaves redirects to
 * the caller, turning each reply into a Resposta with status, location, media type and raw bytes.
 * SiteCollection makes xUnit share one fixture, so one running site and one store serve every
 * class in the "Site" collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace RadarWebNetMVC.Tests
{
    /// <summary>
    /// Starts the site as README says (RadarWebNetMVC.Host.exe under mono) on a free 127.0.0.1 port,
    /// over a copy of the shipped store (dados/Radar.xml) and an e-mail folder of its own.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        /// <summary>
        /// The host process. The constructor starts it; Dispose stops it by closing its standard
        /// input, and kills it if it has not exited within five seconds.
        /// </summary>
        private readonly Process processo;

        public SiteFixture()
        {
            var raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(raiz, "039_RadarWebNetMVC"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            var bin = Path.Combine(raiz, "039_RadarWebNetMVC", "bin");

            // A GUID-named folder per fixture, so separate runs do not share a store or mail
            // files.
            Pasta = Path.Combine(Path.GetTempPath(), "radarweb-testes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            File.Copy(Path.Combine(bin, "dados", "Radar.xml"), Path.Combine(Pasta, "Radar.xml"));
            // Another contributor's payment, which the sample contributor must not get.
            var dados = XDocument.Load(Path.Combine(Pasta, "Radar.xml"));
            // Single() requires the store to hold exactly one PagtosTerceiros element. The added
            // record belongs to contributor 2, which the RPCI test later asks for as payment 2 and
            // must not receive.
            dados.Descendants("PagtosTerceiros").Single().Add(XElement.Parse("<PagtoTerceiro><Id>2</Id><IdTerceiro>2</IdTerceiro><IdFilial>1</IdFilial>" +
                "<Codigo><MesAno><Mes>10</Mes><Ano>2026</Ano></MesAno><Sequencia>2</Sequencia></Codigo><DataPagamento>2026-11-10T00:00:00</DataPagamento>" +
                "<Servico>OUTRO SERVICO</Servico><ValorBruto>900.00</ValorBruto><ValorINSS>99.00</ValorINSS><ValorIRRF>0</ValorIRRF></PagtoTerceiro>"));
            // Written back before the process is started, so the host sees the extra record.
            dados.Save(Path.Combine(Pasta, "Radar.xml"), SaveOptions.DisableFormatting);
            // Only the path is set here; the folder is not created. The tests later look for .eml
            // files in it.
            Emails = Path.Combine(Pasta, "emails");

            // Port 0 makes the OS choose a free port. The listener is stopped at once so that the
            // host can bind that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            // Standard input is redirected so that Dispose can close it. Output and error are
            // redirected and drained below, so that full pipes cannot block the host.
            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(bin, "RadarWebNetMVC.Host.exe")}\" --porta {Porta}")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // RADAR_DADOS and RADAR_EMAILS point the host at this fixture's copies. MONO_IOMAP=all
            // asks mono to tolerate differences in path case and separators.
            psi.EnvironmentVariables["RADAR_DADOS"] = Path.Combine(Pasta, "Radar.xml");
            psi.EnvironmentVariables["RADAR_EMAILS"] = Emails;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            processo = Process.Start(psi);
            // The handlers discard every line; reading them still keeps the pipes emptied.
            processo.OutputDataReceived += (s, e) => { };
            processo.ErrorDataReceived += (s, e) => { };
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();

            // Polls the root page every 300 ms for up to 60 seconds, and any HTTP response,
            // whatever its status, ends the wait. Past the deadline the exception filter is false,
            // so the connection error escapes and building the fixture fails.
            var fim = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    using (var c = new HttpClient()) { c.GetAsync(Url("/")).Result.Dispose(); break; }
                }
                catch when (DateTime.Now < fim) { Thread.Sleep(300); }
            }
        }

        public int Porta { get; }
        public string Pasta { get; }
        public string Emails { get; }

        public string Url(string caminho) => $"http://127.0.0.1:{Porta}{caminho}";

        public Navegador NovoNavegador() => new Navegador(this);

        /// <summary>
        /// Errors are swallowed, so a process that has already exited or a folder that cannot be
        /// deleted does not fail the run.
        /// </summary>
        public void Dispose()
        {
            try { processo.StandardInput.Close(); if (!processo.WaitForExit(5000)) processo.Kill(); } catch { }
            try { Directory.Delete(Pasta, true); } catch { }
        }
    }

    /// <summary>
    /// A reply read fully into memory. Texto decodes the bytes as UTF-8 and then decodes HTML
    /// entities, so tests can search for plain accented text.
    /// </summary>
    public class Resposta
    {
        public HttpStatusCode Status;
        public string Location;
        public string Tipo;
        public byte[] Bytes;
        public string Texto => WebUtility.HtmlDecode(System.Text.Encoding.UTF8.GetString(Bytes));
    }

    /// <summary>A user with a browser: keeps cookies, does not follow redirects by itself.</summary>
    public class Navegador
    {
        private readonly SiteFixture site;
        private readonly HttpClient cliente;

        public Navegador(SiteFixture site)
        {
            this.site = site;
            // The Cookies property initializer runs before this body, so the handler uses the same
            // container that tests read and add to. With auto-redirect off, 302 replies come back
            // as they are, so tests can check Status and Location.
            cliente = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false, UseCookies = true }) { Timeout = TimeSpan.FromMinutes(3) };
        }

        public CookieContainer Cookies { get; } = new CookieContainer();

        /// <summary>
        /// Blocks on the body with .Result, so the whole reply is in Bytes before this returns.
        /// </summary>
        private static Resposta Le(HttpResponseMessage r) => new Resposta
        {
            Status = r.StatusCode,
            Location = r.Headers.Location?.ToString(),
            Tipo = r.Content.Headers.ContentType?.MediaType,
            Bytes = r.Content.ReadAsByteArrayAsync().Result
        };

        public Resposta Get(string caminho) => Le(cliente.GetAsync(site.Url(caminho)).Result);

        public Resposta Post(string caminho, params string[] campos)
        {
            var pares = new List<KeyValuePair<string, string>>();
            // Fields are taken as name, value pairs; an odd count makes campos[i + 1] throw. With
            // no fields, an empty form is posted.
            for (int i = 0; i < campos.Length; i += 2) pares.Add(new KeyValuePair<string, string>(campos[i], campos[i + 1]));
            var msg = new HttpRequestMessage(HttpMethod.Post, site.Url(caminho)) { Content = new FormUrlEncodedContent(pares) };
            // A null Referer sends the posted path itself as referrer, a page path sends that
            // page, and "" sends no header at all.
            if (Referer != "") msg.Headers.Referrer = new Uri(site.Url(Referer ?? caminho));
            return Le(cliente.SendAsync(msg).Result);
        }

        /// <summary>The page the next form is posted from (the restricted area returns there); "" sends no referrer.</summary>
        public string Referer { get; set; }

        /// <summary>
        /// Loads the login page first so that any cookie it sets is held, then always posts company
        /// 0001. The two flags are sent as the strings "true" or "false".
        /// </summary>
        public Resposta Entrar(string codigo, string senha, bool cpf = false, bool contribuinte = false)
        {
            Get("/PortalEmpregado/Login");
            return Post("/PortalEmpregado/Login", "Empresa", "0001", "Codigo", codigo, "Senha", senha,
                "CpfFuncionario", cpf ? "true" : "false", "ContribuinteIndividual", contribuinte ? "true" : "false");
        }

        /// <summary>
        /// Opens a page behind the restricted area: registers the restricted password on the first
        /// access, or logs in with it, and returns the page.
        /// </summary>
        public Resposta AreaRestrita(string pagina, string inscricao, string rg, string senhaRestrita)
        {
            // The first GET reveals which form the site puts in front of the page. The
            // first-access form leads to registering the password with inscription and RG, the
            // restricted login form leads to a login, and any other page means the area is already
            // open.
            var r = Get(pagina);
            // While the forms are posted, the page is sent as referrer so the site can return
            // there. Referer is then reset to null.
            Referer = pagina;
            if (r.Texto.Contains("primeiro acesso"))
                Assert.Equal(HttpStatusCode.Found, Post("/PortalEmpregado/AreaRestrita", "Inscricao", inscricao, "RG", rg, "Senha", senhaRestrita).Status);
            else if (r.Texto.Contains("<h2>Área restrita</h2>"))
                Assert.Equal(HttpStatusCode.Found, Post("/PortalEmpregado/AreaRestrita/Login", "Inscricao", inscricao, "Senha", senhaRestrita).Status);
            Referer = null;
            // Fetched again, now past the restricted area, and this is the reply returned.
            return Get(pagina);
        }
    }

    /// <summary>
    /// xUnit builds one SiteFixture for every class marked [Collection("Site")], disposes it after
    /// them, and does not run that collection's tests in parallel.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
