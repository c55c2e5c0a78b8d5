using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using WK.Radar.Biz;
using WK.Radar.Data;

namespace WK.Radar.Relatorio.Leiaute
{
    public enum TipoModelador
    {
        Database,
        Listerine
    }

    /// <summary>O modelo de leiaute escolhido (nome) e o modelador que o desenha.</summary>
    public class LeiauteSelecionado
    {
        public LeiauteSelecionado(string modelo) : this(modelo, TipoModelador.Database) { }

        public LeiauteSelecionado(string modelo, TipoModelador tipo)
        {
            Modelo = modelo ?? string.Empty;
            Tipo = tipo;
        }

        public string Modelo { get; }
        public TipoModelador Tipo { get; }
    }

    /// <summary>Um leiaute de impressão cadastrado (módulo, função do relatório, nome do modelo).</summary>
    [Serializable]
    public class LeiauteImpressao
    {
        public Modulo Modulo { get; set; }
        public string Funcao { get; set; } = string.Empty;
        public string Nome { get; set; } = string.Empty;
    }

    /// <summary>O documento a imprimir: título, modelo e as linhas de texto já montadas.</summary>
    public class DocumentoImpressao
    {
        public string Titulo { get; set; } = string.Empty;
        public string Modelo { get; set; } = string.Empty;
        public string Empresa { get; set; } = string.Empty;
        public List<string> Linhas { get; } = new List<string>();
    }

    /// <summary>Gerador de relatórios por leiaute: lista os modelos e gera/envia o documento.</summary>
    public interface IGeradorLeiaute
    {
        IEnumerable<string> GetLeiautes(Modulo modulo, string funcao);
        void TrocaEmpresa(AbreEmpresaResult empresa);
        void SetModoSilencioso(bool silencioso);
        bool GeraPDF(DocumentoImpressao documento, string arquivo);
        bool EnviaEmail(DocumentoImpressao documento, string assunto, string mensagem, string[] para);
        void Finaliza();
    }
}

namespace WK.Radar.Interop
{
    using WK.Radar.Relatorio.Leiaute;

    /// <summary>
    /// Stand-in for the ERP's report renderer (the layout designer's engine, not here): takes the
    /// document it is given and writes it as a plain PDF (one line of text per document line, A4
    /// pages), or sends that PDF by e-mail through EMailBiz. The layouts it lists are the ones the
    /// company has registered in the local store.
    /// </summary>
    public class GeradorLeiautes : IGeradorLeiaute
    {
        public GeradorLeiautes(AbreEmpresaResult empresa, Modulo modulo, string funcao, string descricao, bool web)
        {
            Empresa = empresa;
            Modulo = modulo;
            Funcao = funcao;
            Descricao = descricao;
        }

        public AbreEmpresaResult Empresa { get; private set; }
        public Modulo Modulo { get; }
        public string Funcao { get; }
        public string Descricao { get; }
        public bool Silencioso { get; private set; }
        public bool Finalizado { get; private set; }

        public IEnumerable<string> GetLeiautes(Modulo modulo, string funcao)
        {
            return ArmazemRadar.Dados(Empresa.Empresa).Leiautes.Where(l => l.Modulo == modulo && l.Funcao == funcao).Select(l => l.Nome).ToArray();
        }

        public void TrocaEmpresa(AbreEmpresaResult empresa) => Empresa = empresa;

        public void SetModoSilencioso(bool silencioso) => Silencioso = silencioso;

        public bool GeraPDF(DocumentoImpressao documento, string arquivo)
        {
            if (Finalizado) throw new InvalidOperationException("Gerador já finalizado.");
            File.WriteAllBytes(arquivo, PdfSimples.Gera(documento));
            return true;
        }

        public bool EnviaEmail(DocumentoImpressao documento, string assunto, string mensagem, string[] para)
        {
            var nome = string.Concat((documento.Titulo ?? "documento").Where(char.IsLetterOrDigit)) + ".pdf";
            new EMailBiz(Empresa).EnviaEmail(Modulo, para, assunto, mensagem, nome, PdfSimples.Gera(documento));
            return true;
        }

        public void Finaliza() => Finalizado = true;
    }

    /// <summary>O gerador dos modelos de documento (o outro modelador): mesma saída em PDF.</summary>
    public class GeradorDocumentos : GeradorLeiautes
    {
        public GeradorDocumentos(AbreEmpresaResult empresa, Modulo modulo, string funcao, string descricao, bool web)
            : base(empresa, modulo, funcao, descricao, web)
        {
        }
    }

    /// <summary>Escreve um PDF 1.4 de texto (Helvetica, WinAnsi), 60 linhas por página A4.</summary>
    public static class PdfSimples
    {
        public static byte[] Gera(DocumentoImpressao documento)
        {
            var linhas = new List<string> { documento.Titulo, documento.Empresa, string.Empty };
            linhas.AddRange(documento.Linhas);
            var paginas = new List<List<string>>();
            for (int i = 0; i < linhas.Count; i += 60) paginas.Add(linhas.Skip(i).Take(60).ToList());

            var latin1 = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            var offsets = new List<long>();
            void Escreve(string s) { var b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); }
            void Objeto(string corpo) { offsets.Add(ms.Position); Escreve($"{offsets.Count} 0 obj\n{corpo}\nendobj\n"); }

            Escreve("%PDF-1.4\n");
            int n = paginas.Count;
            // 1 catálogo, 2 páginas, 3 fonte, depois (página, conteúdo) para cada página.
            Objeto("<< /Type /Catalog /Pages 2 0 R >>");
            Objeto($"<< /Type /Pages /Count {n} /Kids [{string.Join(" ", Enumerable.Range(0, n).Select(i => $"{4 + 2 * i} 0 R"))}] >>");
            Objeto("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var pagina in paginas)
            {
                int obj = offsets.Count + 1;
                Objeto($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {obj + 1} 0 R >>");
                var sb = new StringBuilder("BT /F1 10 Tf 14 TL 40 800 Td\n");
                foreach (var l in pagina) sb.Append('(').Append(Escapa(l)).Append(") Tj T*\n");
                sb.Append("ET");
                var conteudo = sb.ToString();
                Objeto($"<< /Length {latin1.GetByteCount(conteudo)} >>\nstream\n{conteudo}\nendstream");
            }
            long xref = ms.Position;
            var x = new StringBuilder($"xref\n0 {offsets.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets) x.Append(o.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            x.Append($"trailer\n<< /Size {offsets.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            Escreve(x.ToString());
            return ms.ToArray();
        }

        private static string Escapa(string texto) => (texto ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    }
}

namespace WK.Radar.Biz
{
    /// <summary>
    /// E-mail da empresa. Stand-in for the mail server: the message is handed to System.Net.Mail
    /// with a pickup folder, so each one is written as an .eml file under the store's folder
    /// (emails/, or the folder named by RADAR_EMAILS). Without a sender configured for the
    /// company, sending fails as the product does.
    /// </summary>
    public class EMailBiz : BizBase
    {
        public EMailBiz() { }
        public EMailBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public static string PastaEmails
        {
            get
            {
                var env = Environment.GetEnvironmentVariable("RADAR_EMAILS");
                var pasta = !string.IsNullOrEmpty(env) ? env : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(ArmazemRadar.Caminho)), "emails");
                Directory.CreateDirectory(pasta);
                return pasta;
            }
        }

        /// <summary>Envia o corpo (HTML) ao destinatário pelo remetente do módulo.</summary>
        public void EnviaEmailDestinatario(Modulo modulo, string destino, string assunto, string corpo)
        {
            EnviaEmail(modulo, new[] { destino }, assunto, corpo, null, null);
        }

        public void EnviaEmail(Modulo modulo, string[] para, string assunto, string corpo, string nomeAnexo, byte[] anexo)
        {
            var remetente = Dados.EmailRemetente;
            if (string.IsNullOrEmpty(remetente))
                throw new InvalidOperationException("Configurações de e-mail da empresa não informadas.");
            var destinos = (para ?? new string[0]).Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
            if (destinos.Length == 0) throw new InvalidOperationException("Nenhum destinatário informado.");

            using (var msg = new MailMessage())
            {
                msg.From = new MailAddress(remetente);
                foreach (var d in destinos) msg.To.Add(d);
                msg.Subject = assunto ?? string.Empty;
                msg.Body = corpo ?? string.Empty;
                msg.IsBodyHtml = true;
                msg.BodyEncoding = Encoding.UTF8;
                msg.SubjectEncoding = Encoding.UTF8;
                if (anexo != null) msg.Attachments.Add(new Attachment(new MemoryStream(anexo), nomeAnexo, "application/pdf"));
                using (var smtp = new SmtpClient("127.0.0.1"))
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = PastaEmails;
                    smtp.Send(msg);
                }
            }
        }
    }
}
