/*
 * Main parses options, starts the site's domain and a loopback listener, then blocks. One
 * background thread accepts requests and queues each to the thread pool; another waits on the
 * console and sets the stop event. Atende copies each request into a Pedido, calls
 * AplicacaoHost.Processa, and writes the returned Resposta to the listener response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace RadarWebNetMVC.Host
{
    /// <summary>
    /// Serves the site on http://127.0.0.1:porta/ : an HttpListener takes each request and hands it
    /// to System.Web in the site's own application domain (ApplicationHost), which runs it through
    /// HttpRuntime with a worker request and gives back status, headers and body.
    /// Usage: RadarWebNetMVC.Host.exe [--porta 8080] [--site pasta-do-site]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int porta = 8080;
            // The default site is the parent of the executable's folder, so an exe under
            // C:\app\bin serves C:\app.
            string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // The bound i + 1 < args.Length guarantees a flag has a value, which ++i then skips; a
            // trailing flag or unknown word is ignored, and a non-numeric port makes int.Parse
            // throw.
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--porta") porta = int.Parse(args[++i]);
                else if (args[i] == "--site") site = Path.GetFullPath(args[++i]);
            }

            // Creates the site's application domain rooted at site and returns a proxy to it;
            // ApplicationHost needs the AplicacaoHost assembly in the site's bin folder to load it
            // there.
            var host = (AplicacaoHost)ApplicationHost.CreateApplicationHost(typeof(AplicacaoHost), "/", site);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{porta}/");
            listener.Start();
            Console.WriteLine($"RadarWebNetMVC em http://127.0.0.1:{porta}/ (site {site}); Enter ou fim da entrada encerra.");

            var encerrar = new ManualResetEvent(false);
            // ReadLine returns on Enter and returns null at end of input; the catch lets a broken
            // console still trigger shutdown.
            new Thread(() => { try { Console.In.ReadLine(); } catch { } encerrar.Set(); }) { IsBackground = true }.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { break; }
                    // Handing each request to the pool keeps a slow request from blocking the next
                    // accept.
                    ThreadPool.QueueUserWorkItem(_ => Atende(host, ctx));
                }
            }) { IsBackground = true }.Start();

            encerrar.WaitOne();
            listener.Stop();
            return 0;
        }

        private static void Atende(AplicacaoHost host, HttpListenerContext ctx)
        {
            try
            {
                var req = ctx.Request;
                byte[] corpo;
                using (var ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    corpo = ms.ToArray();
                }
                // Headers become name and value pairs; the collection's indexer returns repeated
                // values of one name joined with commas.
                var pedido = new Pedido
                {
                    Metodo = req.HttpMethod,
                    Caminho = req.Url.AbsolutePath,
                    Consulta = req.Url.Query.TrimStart('?'),
                    Protocolo = "HTTP/" + req.ProtocolVersion,
                    Cabecalhos = req.Headers.AllKeys.Select(k => new[] { k, req.Headers[k] }).ToArray(),
                    Corpo = corpo,
                    EnderecoRemoto = req.RemoteEndPoint.Address.ToString(),
                    PortaRemota = req.RemoteEndPoint.Port,
                    PortaLocal = req.LocalEndPoint.Port
                };

                // This call crosses into the site's domain: Pedido is serialized in and Resposta
                // serialized back.
                var resposta = host.Processa(pedido);

                var res = ctx.Response;
                res.StatusCode = resposta.Status;
                res.StatusDescription = resposta.Descricao ?? string.Empty;
                foreach (var c in resposta.Cabecalhos)
                {
                    // Content length and transfer encoding come from the listener itself, via
                    // ContentLength64 set below, so the application's values are dropped.
                    if (string.Equals(c[0], "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(c[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) continue;
                    // Add keeps several Set-Cookie values, whereas the indexer in the last branch
                    // would replace an earlier value of the same name.
                    if (string.Equals(c[0], "Set-Cookie", StringComparison.OrdinalIgnoreCase)) res.Headers.Add("Set-Cookie", c[1]);
                    else if (string.Equals(c[0], "Content-Type", StringComparison.OrdinalIgnoreCase)) res.ContentType = c[1];
                    else if (string.Equals(c[0], "Location", StringComparison.OrdinalIgnoreCase)) res.RedirectLocation = c[1];
                    else res.Headers[c[0]] = c[1];
                }
                res.ContentLength64 = resposta.Corpo.Length;
                res.OutputStream.Write(resposta.Corpo, 0, resposta.Corpo.Length);
                res.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
            }
        }
    }

    /// <summary>Um pedido HTTP como o listener o recebeu (passa para o domínio da aplicação).</summary>
    [Serializable]
    public class Pedido
    {
        public string Metodo;
        public string Caminho;
        public string Consulta;
        public string Protocolo;
        public string[][] Cabecalhos;
        public byte[] Corpo;
        public string EnderecoRemoto;
        public int PortaRemota;
        public int PortaLocal;
    }

    /// <summary>A resposta que System.Web escreveu.</summary>
    [Serializable]
    public class Resposta
    {
        public int Status = 200;
        public string Descricao = "OK";
        public List<string[]> Cabecalhos = new List<string[]>();
        public byte[] Corpo = new byte[0];
    }

    /// <summary>Vive no domínio da aplicação do site e executa cada pedido em HttpRuntime.</summary>
    public class AplicacaoHost : MarshalByRefObject
    {
        /// <summary>
        /// A null lease means the proxy held on the listener side never expires while the host is
        /// idle.
        /// </summary>
        public override object InitializeLifetimeService() => null;

        public Resposta Processa(Pedido pedido)
        {
            var wr = new RequisicaoTrabalho(pedido);
            System.Web.HttpRuntime.ProcessRequest(wr);
            // ProcessRequest can return before the pipeline finishes, so this waits until
            // EndOfRequest signals that the response is complete.
            wr.Fim.WaitOne();
            return wr.Resposta;
        }
    }
}
