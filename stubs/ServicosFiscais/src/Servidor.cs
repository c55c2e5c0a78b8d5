// Stand-in, on 127.0.0.1, for the tax web services that can't be had here: SEFAZ NF-e 4.00 (status
// and authorisation, with a WSDL for each), EFD-Reinf (batch reception and closing query), Belo
// Horizonte's NFS-e (RecepcionarLoteRps, ConsultarLoteRps) and the vendor portal's billing service,
// which always answers that note issuing is blocked for lack of payment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServicosFiscais
{
    public class Servidor : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private Thread m_thread;
        private readonly Sefaz m_sefaz = new Sefaz();
        private readonly Reinf m_reinf = new Reinf();
        private readonly BeloHorizonte m_bh = new BeloHorizonte();
        private readonly Faturamento m_faturamento = new Faturamento();

        public int Porta { get; private set; }

        /// <summary>Base address, e.g. http://127.0.0.1:8765/</summary>
        public string UrlBase
        {
            get { return "http://127.0.0.1:" + Porta + "/"; }
        }

        /// <summary>Starts listening on 127.0.0.1; port 0 picks a free one.</summary>
        public void Inicia(int porta)
        {
            if (porta == 0)
            {
                TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
                livre.Start();
                porta = ((IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
            }
            Porta = porta;
            m_listener.Prefixes.Add(UrlBase);
            m_listener.Start();
            m_thread = new Thread(Atende) { IsBackground = true };
            m_thread.Start();
        }

        public void Dispose()
        {
            try { m_listener.Stop(); m_listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Atende()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Responde(ctx));
            }
        }

        private void Responde(HttpListenerContext ctx)
        {
            string caminho = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string corpo;
            using (StreamReader leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                corpo = leitor.ReadToEnd();
            string acao = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            int status = 200;
            string tipo = "text/xml; charset=utf-8";
            string resposta;
            try
            {
                // No client certificate is asked for on these routes, whereas the real SEFAZ
                // services accept only HTTPS with a client certificate.
                if (caminho.StartsWith("/sefaz/", StringComparison.Ordinal))
                {
                    string servico = caminho.Substring("/sefaz/".Length);
                    if (ctx.Request.HttpMethod == "GET")
                        resposta = m_sefaz.Wsdl(servico, UrlBase + "sefaz/" + servico);
                    else
                        resposta = m_sefaz.Atende(servico, Soap.Carrega(corpo));
                }
                else if (caminho == "/reinf/RecepcaoLote")
                {
                    XmlDocument doc = Soap.Carrega(corpo);
                    bool rest = doc.DocumentElement.LocalName != "Envelope";
                    resposta = m_reinf.RecepcaoLote(doc, rest);
                    if (rest) tipo = "application/xml; charset=utf-8";
                }
                else if (caminho == "/reinf/Consulta")
                {
                    resposta = m_reinf.Consulta(Soap.Carrega(corpo));
                }
                else if (caminho == "/bhiss/nfse")
                {
                    resposta = m_bh.Atende(acao, Soap.Carrega(corpo));
                }
                else if (caminho == "/portal/faturamento")
                {
                    resposta = m_faturamento.Atende(acao, Soap.Carrega(corpo));
                }
                else
                {
                    status = 404;
                    tipo = "text/plain; charset=utf-8";
                    resposta = "Serviço não encontrado: " + caminho;
                }
            }
            catch (Exception ex)
            {
                status = 500;
                resposta = Soap.Falha(ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(resposta);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8765;
            using (Servidor servidor = new Servidor())
            {
                servidor.Inicia(porta);
                Console.WriteLine("Serviços fiscais (stand-in) em " + servidor.UrlBase);
                Console.WriteLine("  SEFAZ NF-e: {0}sefaz/NFeStatusServico4, {0}sefaz/NFeAutorizacao4 (WSDL com ?wsdl)", servidor.UrlBase);
                Console.WriteLine("  EFD-Reinf: {0}reinf/RecepcaoLote, {0}reinf/Consulta", servidor.UrlBase);
                Console.WriteLine("  Belo Horizonte: {0}bhiss/nfse; faturamento do portal: {0}portal/faturamento", servidor.UrlBase);
                Console.WriteLine("Enter encerra.");
                if (Console.In.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    internal static class Soap
    {
        public const string Ns11 = "http://schemas.xmlsoap.org/soap/envelope/";

        public static XmlDocument Carrega(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = false;
            doc.LoadXml(xml);
            return doc;
        }

        /// <summary>First element inside soap:Body.</summary>
        public static XmlElement Conteudo(XmlDocument envelope)
        {
            foreach (XmlNode no in envelope.DocumentElement.ChildNodes)
            {
                if (no is XmlElement && no.LocalName == "Body")
                    foreach (XmlNode filho in no.ChildNodes)
                        if (filho is XmlElement) return (XmlElement)filho;
            }
            throw new InvalidOperationException("Envelope SOAP sem corpo.");
        }

        public static XmlElement PrimeiroElemento(XmlNode pai)
        {
            foreach (XmlNode filho in pai.ChildNodes)
                if (filho is XmlElement) return (XmlElement)filho;
            return null;
        }

        public static string Texto(XmlNode raiz, string nomeLocal)
        {
            foreach (XmlNode no in ((XmlElement)raiz).GetElementsByTagName("*"))
                if (no.LocalName == nomeLocal) return no.InnerText;
            return null;
        }

        public static string Envelope(string corpo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Ns11 + "\"><soap:Body>" + corpo + "</soap:Body></soap:Envelope>";
        }

        public static string Falha(string mensagem)
        {
            return Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityEsc(mensagem) + "</faultstring></soap:Fault>");
        }

        public static string SecurityEsc(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? string.Empty);
        }

        public static string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }
    }
}
