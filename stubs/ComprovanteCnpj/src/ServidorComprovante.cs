// Stands in for the tax authority's (Receita Federal's) CNPJ proof pages that WelvoVio's CNPJ query
// reads in the browser: the request page Cnpjreva_Solicitacao.asp, which moves on by itself as the
// user would after solving its challenge, and the proof Cnpjreva_Comprovante.asp with the sections
// of the company asked for, from a data file keyed by CNPJ (empresas.txt beside the program). A CNPJ
// not in the file gets the authority's "not found" answer (Cnpjreva_Erro.asp) instead of the proof.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ComprovanteCnpj
{
    public class ServidorComprovante : IDisposable
    {
        private readonly Dictionary<string, List<string[]>> empresas = new Dictionary<string, List<string[]>>();
        private readonly HttpListener listener = new HttpListener();

        public int Porta { get; }
        public string Endereco => "http://127.0.0.1:" + Porta + "/Servicos/cnpjreva/";

        /// <summary>Reads empresas.txt beside the program: [CNPJ] starts a company, TITLE=value adds a section.</summary>
        public ServidorComprovante(int porta)
        {
            Porta = porta;
            string arquivoEmpresas = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ServidorComprovante).Assembly.CodeBase).LocalPath), "empresas.txt");
            List<string[]> secoes = null;
            foreach (string linha in File.ReadAllLines(arquivoEmpresas, Encoding.UTF8))
            {
                if (linha.StartsWith("["))
                    empresas[Digitos(linha)] = secoes = new List<string[]>();
                else if (secoes != null && linha.Contains("="))
                    secoes.Add(linha.Split(new[] { '=' }, 2));
            }
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public void Iniciar()
        {
            listener.Start();
            new Thread(Atende) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private static string Digitos(string texto)
        {
            return Regex.Replace(texto ?? "", "[^0-9]", "");
        }

        private void Atende()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }

                string caminho = ctx.Request.Url.AbsolutePath;
                string cnpj = ctx.Request.QueryString["cnpj"] ?? "";
                List<string[]> secoes;
                StringBuilder html = new StringBuilder("<html><head><meta charset='utf-8'></head><body>");
                if (caminho.EndsWith("Cnpjreva_Solicitacao.asp", StringComparison.OrdinalIgnoreCase))
                {
                    html.Append("<h1>Emissão de Comprovante de Inscrição e de Situação Cadastral</h1>"
                              + "<form action='Cnpjreva_Comprovante.asp'><input name='cnpj' value='" + WebUtility.HtmlEncode(cnpj) + "'/><button>Consultar</button></form>"
                              + "<script>setTimeout(function(){ document.forms[0].submit(); }, 1500);</script>");
                }
                else if (caminho.EndsWith("Cnpjreva_Comprovante.asp", StringComparison.OrdinalIgnoreCase) && empresas.TryGetValue(Digitos(cnpj), out secoes))
                {
                    html.Append("<h1>Comprovante de Inscrição e de Situação Cadastral</h1>");
                    foreach (string[] secao in secoes)
                        html.Append("<div><div class='section-title'>" + WebUtility.HtmlEncode(secao[0]) + "</div><div class='section-data'>"
                                  + WebUtility.HtmlEncode(secao[1]).Replace("|", "<br>") + "</div></div>");
                }
                else if (caminho.EndsWith("Cnpjreva_Comprovante.asp", StringComparison.OrdinalIgnoreCase))
                {
                    ctx.Response.Redirect("Cnpjreva_Erro.asp");
                }
                else if (caminho.EndsWith("Cnpjreva_Erro.asp", StringComparison.OrdinalIgnoreCase))
                {
                    html.Append("<h1>Emissão de Comprovante de Inscrição e de Situação Cadastral</h1>"
                              + "<p>Não existe no Cadastro de Pessoas Jurídicas o número de CNPJ informado. Verifique se o mesmo foi digitado corretamente.</p>");
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                }

                byte[] corpo = Encoding.UTF8.GetBytes(html.Append("</body></html>").ToString());
                ctx.Response.ContentType = "text/html; charset=utf-8";
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
                ctx.Response.Close();
            }
        }
    }
}
