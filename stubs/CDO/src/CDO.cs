// Stand-in for CDO (cdosys, the Windows mail component): reads .eml messages from a directory
// (headers, HTML body with its transfer encoding) and writes a message back as MIME text into an
// ADODB stream.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace CDO
{
    public interface IDataSource
    {
        void SaveToObject(object Source, string InterfaceName);
    }

    public interface IMessage
    {
        string Subject { get; set; }
        string From { get; set; }
        string To { get; set; }
        string HTMLBody { get; set; }
        string TextBody { get; set; }
        bool AutoGenerateTextBody { get; set; }
        IDataSource DataSource { get; }
    }

    public interface IMessages : IEnumerable
    {
        int Count { get; }
        string get_FileName(object Msg);
    }

    public class MessageClass : IMessage, IDataSource
    {
        private string m_htmlBody = string.Empty;

        public MessageClass()
        {
            Subject = string.Empty;
            From = string.Empty;
            To = string.Empty;
            TextBody = string.Empty;
        }

        public string Subject { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string TextBody { get; set; }
        public bool AutoGenerateTextBody { get; set; }

        public string HTMLBody
        {
            get { return m_htmlBody; }
            set
            {
                m_htmlBody = value ?? string.Empty;
                if (AutoGenerateTextBody)
                    TextBody = Mime.HtmlParaTexto(m_htmlBody);
            }
        }

        public IDataSource DataSource
        {
            get { return this; }
        }

        /// <summary>Writes the message as MIME text into an ADODB stream ("_Stream").</summary>
        public void SaveToObject(object Source, string InterfaceName)
        {
            ADODB.Stream stream = Source as ADODB.Stream;
            if (stream == null || InterfaceName != "_Stream")
                throw new ArgumentException("Destino não suportado: " + InterfaceName);
            stream.WriteText(Mime.Monta(this, stream.Charset), ADODB.StreamWriteEnum.adWriteChar);
        }
    }

    public class DropDirectoryClass
    {
        /// <summary>Reads every .eml file of the directory (a null or empty name is not allowed).</summary>
        public IMessages GetMessages(string DirName)
        {
            MessagesLidas lista = new MessagesLidas();
            // Unlike CDO, which reads the local SMTP service's default drop directory when no name
            // is given, this stub passes DirName straight to Directory.GetFiles, so a null or
            // empty name throws.
            foreach (string arquivo in Directory.GetFiles(DirName, "*.eml"))
            {
                lista.Adiciona(Mime.Le(File.ReadAllBytes(arquivo)), Path.Combine(DirName, Path.GetFileName(arquivo)));
            }
            return lista;
        }
    }

    internal class MessagesLidas : IMessages
    {
        private readonly List<IMessage> m_mensagens = new List<IMessage>();
        private readonly Dictionary<IMessage, string> m_arquivos = new Dictionary<IMessage, string>();

        public void Adiciona(IMessage mensagem, string arquivo)
        {
            m_mensagens.Add(mensagem);
            m_arquivos[mensagem] = arquivo;
        }

        public int Count
        {
            get { return m_mensagens.Count; }
        }

        public string get_FileName(object Msg)
        {
            string arquivo;
            return m_arquivos.TryGetValue((IMessage)Msg, out arquivo) ? arquivo : null;
        }

        public IEnumerator GetEnumerator()
        {
            return m_mensagens.GetEnumerator();
        }
    }

    internal static class Mime
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        public static IMessage Le(byte[] dados)
        {
            MessageClass msg = new MessageClass();
            string texto = Latin1.GetString(dados);
            Dictionary<string, string> cab;
            string corpo;
            Separa(texto, out cab, out corpo);
            msg.Subject = DecodificaCabecalho(Valor(cab, "subject"));
            msg.From = DecodificaCabecalho(Valor(cab, "from"));
            msg.To = DecodificaCabecalho(Valor(cab, "to"));
            // Only the HTML part is read, so the TextBody of a message read here stays empty,
            // whereas CDO fills TextBody from a text/plain part of the file.
            string html = ProcuraHtml(cab, corpo);
            msg.HTMLBody = html ?? string.Empty;
            return msg;
        }

        private static string ProcuraHtml(Dictionary<string, string> cab, string corpo)
        {
            string tipo = Valor(cab, "content-type");
            if (tipo.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                string fronteira = Parametro(tipo, "boundary");
                foreach (string parte in corpo.Split(new[] { "--" + fronteira }, StringSplitOptions.None))
                {
                    if (parte.StartsWith("--")) break;
                    Dictionary<string, string> cabParte;
                    string corpoParte;
                    Separa(parte.TrimStart('\r', '\n'), out cabParte, out corpoParte);
                    if (cabParte.Count == 0) continue;
                    string html = ProcuraHtml(cabParte, corpoParte);
                    if (html != null) return html;
                }
                return null;
            }
            if (tipo.Length == 0 || tipo.StartsWith("text/html", StringComparison.OrdinalIgnoreCase))
            {
                string charset = Parametro(tipo, "charset");
                Encoding enc = string.IsNullOrEmpty(charset) ? Latin1 : Encoding.GetEncoding(charset);
                string cte = Valor(cab, "content-transfer-encoding").ToLowerInvariant();
                byte[] bytes;
                if (cte == "base64")
                    bytes = Convert.FromBase64String(Regex.Replace(corpo, "\\s", ""));
                else if (cte == "quoted-printable")
                    bytes = DecodificaQP(corpo);
                else
                    bytes = Latin1.GetBytes(corpo);
                return enc.GetString(bytes).TrimEnd('\r', '\n');
            }
            return null;
        }

        private static void Separa(string texto, out Dictionary<string, string> cab, out string corpo)
        {
            cab = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string normal = texto.Replace("\r\n", "\n");
            int fim = normal.IndexOf("\n\n", StringComparison.Ordinal);
            string cabecalho = fim < 0 ? normal : normal.Substring(0, fim);
            corpo = fim < 0 ? string.Empty : normal.Substring(fim + 2);
            string ultimo = null;
            foreach (string linha in cabecalho.Split('\n'))
            {
                if ((linha.StartsWith(" ") || linha.StartsWith("\t")) && ultimo != null)
                {
                    cab[ultimo] += " " + linha.Trim();
                    continue;
                }
                int dp = linha.IndexOf(':');
                if (dp <= 0) continue;
                ultimo = linha.Substring(0, dp).Trim();
                cab[ultimo] = linha.Substring(dp + 1).Trim();
            }
        }

        private static string Valor(Dictionary<string, string> cab, string nome)
        {
            string v;
            return cab.TryGetValue(nome, out v) ? v : string.Empty;
        }

        private static string Parametro(string cabecalho, string nome)
        {
            Match m = Regex.Match(cabecalho, nome + "\\s*=\\s*\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : null;
        }

        private static string DecodificaCabecalho(string valor)
        {
            return Regex.Replace(valor, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=", m =>
            {
                Encoding enc = Encoding.GetEncoding(m.Groups[1].Value);
                byte[] bytes = m.Groups[2].Value.ToUpperInvariant() == "B"
                    ? Convert.FromBase64String(m.Groups[3].Value)
                    : DecodificaQP(m.Groups[3].Value.Replace('_', ' '));
                return enc.GetString(bytes);
            });
        }

        private static byte[] DecodificaQP(string texto)
        {
            MemoryStream saida = new MemoryStream();
            string t = Regex.Replace(texto, "=\r?\n", "");
            for (int i = 0; i < t.Length; i++)
            {
                if (t[i] == '=' && i + 2 < t.Length + 0 && Uri.IsHexDigit(t[i + 1]) && Uri.IsHexDigit(t[i + 2]))
                {
                    saida.WriteByte(Convert.ToByte(t.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    foreach (byte b in Latin1.GetBytes(t[i].ToString())) saida.WriteByte(b);
                }
            }
            return saida.ToArray();
        }

        public static string HtmlParaTexto(string html)
        {
            string semTags = Regex.Replace(html, "<(br|/p|/div)[^>]*>", "\n", RegexOptions.IgnoreCase);
            semTags = Regex.Replace(semTags, "<[^>]+>", string.Empty);
            return WebUtility.HtmlDecode(semTags).Trim();
        }

        public static string Monta(IMessage msg, string charset)
        {
            string cs = string.IsNullOrEmpty(charset) || charset.Equals("Unicode", StringComparison.OrdinalIgnoreCase) ? "utf-8" : charset;
            Encoding enc = Encoding.GetEncoding(cs);
            string fronteira = "----=_NextPart_" + Guid.NewGuid().ToString("N");
            StringBuilder sb = new StringBuilder();
            sb.Append("From: ").Append(CodificaCabecalho(msg.From, cs, enc)).Append("\r\n");
            sb.Append("To: ").Append(CodificaCabecalho(msg.To, cs, enc)).Append("\r\n");
            sb.Append("Subject: ").Append(CodificaCabecalho(msg.Subject, cs, enc)).Append("\r\n");
            sb.Append("MIME-Version: 1.0\r\n");
            // This stub always writes a multipart/alternative message with both a text/plain and a
            // text/html part, even when HTMLBody is empty, whereas CDO writes a single text/plain
            // message when only TextBody is set.
            sb.Append("Content-Type: multipart/alternative; boundary=\"").Append(fronteira).Append("\"\r\n\r\n");
            string texto = msg.AutoGenerateTextBody ? HtmlParaTexto(msg.HTMLBody) : msg.TextBody;
            Parte(sb, fronteira, "text/plain", cs, CodificaQP(texto, enc));
            Parte(sb, fronteira, "text/html", cs, CodificaQP(msg.HTMLBody, enc));
            sb.Append("--").Append(fronteira).Append("--\r\n");
            return sb.ToString();
        }

        private static void Parte(StringBuilder sb, string fronteira, string tipo, string cs, string corpo)
        {
            sb.Append("--").Append(fronteira).Append("\r\n");
            sb.Append("Content-Type: ").Append(tipo).Append("; charset=\"").Append(cs).Append("\"\r\n");
            sb.Append("Content-Transfer-Encoding: quoted-printable\r\n\r\n");
            sb.Append(corpo).Append("\r\n\r\n");
        }

        private static string CodificaCabecalho(string valor, string cs, Encoding enc)
        {
            foreach (char c in valor)
            {
                if (c > 126)
                    return "=?" + cs + "?B?" + Convert.ToBase64String(enc.GetBytes(valor)) + "?=";
            }
            return valor;
        }

        private static string CodificaQP(string texto, Encoding enc)
        {
            StringBuilder sb = new StringBuilder();
            int coluna = 0;
            foreach (byte b in enc.GetBytes(texto.Replace("\r\n", "\n").Replace("\n", "\r\n")))
            {
                string s;
                if (b == '\r' || b == '\n') { sb.Append((char)b); coluna = 0; continue; }
                s = (b >= 33 && b <= 126 && b != '=') || b == ' ' ? ((char)b).ToString() : "=" + b.ToString("X2");
                if (coluna + s.Length > 75) { sb.Append("=\r\n"); coluna = 0; }
                sb.Append(s);
                coluna += s.Length;
            }
            return sb.ToString();
        }
    }
}
