/*
 * Runs the library's query-and-download path from the console: the arguments fill a ModelCadastro,
 * ConsultaNFeDestinatario fetches new summaries, ArquivosBaixados drops those already saved, and
 * ManifestoDownloadNFe manifests and downloads the rest. Each async step is awaited with .Result,
 * so it ends before the next starts. A background thread closes any window the library opens, and
 * Ctrl+C goes to the running step's Abortar. The exit code is 2 for bad arguments, 1 when a
 * download met a rejection and 0 otherwise.
 */
using DAO;
using DAO.Model;
using DAO.WebServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace DAO.Example {
    /// <summary>
    /// Does from the command line what the library's window does: reads the company's
    /// registration, queries the documents addressed to it, then manifests and downloads them.
    ///   DAO.Example.exe nfe [--opcao ciencia|confirmacao|desconhecimento|naorealizada] [opções]
    ///   DAO.Example.exe cte [opções]
    /// opções: --cnpj 12345678000195 --uf SP --pasta (default: temp/dao-exemplo) --cert arquivo.pfx --senha x
    ///         --servidor http://127.0.0.1:8089 (default: App.config)
    /// Without --cert a self-signed test certificate is made in the folder.
    /// </summary>
    public static class Program {
        /// <summary>
        /// Maps the --opcao words to the text passed in ParametrosDownload; an unknown word makes
        /// the indexer throw KeyNotFoundException instead of printing the usage.
        /// </summary>
        private static readonly Dictionary<string, string> Opcoes = new Dictionary<string, string> {
            { "ciencia", "Ciência da Operação" },
            { "confirmacao", "Confirmação de Operação" },
            { "desconhecimento", "Desconhecimento de Operação" },
            { "naorealizada", "Operação não Realizada" },
        };

        public static int Main(string[] args) {
            if (args.Length == 0 || (args[0] != "nfe" && args[0] != "cte")) {
                Console.Error.WriteLine("uso: DAO.Example.exe nfe|cte [--opcao ciencia|confirmacao|desconhecimento|naorealizada] [--cnpj 12345678000195] [--uf SP] [--pasta dir] [--cert pfx --senha s] [--servidor url]");
                return 2;
            }
            bool isCTe = args[0] == "cte";
            string cnpj = "12345678000195", uf = "SP", pasta = Path.Combine(Path.GetTempPath(), "dao-exemplo"), cert = null, senha = "1234", opcao = null;
            // Options are read in name-value pairs; a trailing name with no value is skipped, so
            // "nfe --uf" keeps uf as SP.
            for (int i = 1; i + 1 < args.Length; i += 2) {
                switch (args[i]) {
                    case "--cnpj": cnpj = args[i + 1]; break;
                    case "--uf": uf = args[i + 1]; break;
                    case "--pasta": pasta = args[i + 1]; break;
                    case "--cert": cert = args[i + 1]; break;
                    case "--senha": senha = args[i + 1]; break;
                    case "--opcao": opcao = Opcoes[args[i + 1]]; break;
                    // Sets the static EnderecoServico.Base, so every address the library builds
                    // afterwards points at that server.
                    case "--servidor": Util.EnderecoServico.Base = args[i + 1]; break;
                    default: Console.Error.WriteLine("opção desconhecida: " + args[i]); return 2;
                }
            }
            pasta = Path.GetFullPath(pasta);
            Directory.CreateDirectory(pasta);
            // A certificate already made in the folder is reused, so it opens only with the
            // password it was written with (default 1234).
            if (cert == null) {
                cert = Path.Combine(pasta, "certificado-teste.pfx");
                if (!File.Exists(cert))
                    CriarCertificadoTeste(cert, senha, cnpj);
            }
            Console.WriteLine("Serviços em: " + (Util.EnderecoServico.Base ?? "(endereços oficiais)"));
            // Started before any library call so message boxes raised during the query are closed
            // as well.
            FecharMensagens();

            string cnpjFormatado = new Bussiness.BussinessController().GetCnpjFormatted(cnpj);
            ModelCadastro cadastro = new ModelCadastro(cnpjFormatado, "", cnpjFormatado, uf, Path.Combine(pasta, "download"), isCTe,
                "1", 1, 1, pasta, false, "");
            cadastro.SetCertificado(cert);
            cadastro.SetSenha(senha);

            // "Consultar": pages through the service from the last NSU stored.
            ConsultaNFeDestinatario consulta = new ConsultaNFeDestinatario(cadastro, pasta);
            // e.Cancel = true keeps the process running after Ctrl+C; Abortar is asked to stop the
            // query instead.
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; consulta.Abortar(); };
            List<RetornoConsultaDestinatario> lista = consulta.GetConsulta().Result;
            Console.WriteLine(lista.Count + " documento(s) novo(s) para " + cnpjFormatado + ":");
            foreach (RetornoConsultaDestinatario nota in lista)
                Console.WriteLine(nota.ToString().TrimStart('\n'));

            // "Baixar": manifests (NF-e) and downloads what is not saved yet.
            ArquivosBaixados baixados = new ArquivosBaixados(cadastro);
            // Documents whose key ArquivosBaixados already knows are dropped; the rest carry the
            // chosen option text, or "" when none was given.
            List<ParametrosDownload> selecionadas = lista.Where(n => !baixados.VerificaChave(n.GetChave()))
                .Select(n => new ParametrosDownload(n, opcao ?? "")).ToList();
            // Without --opcao an NF-e run stops after the listing while CT-e goes on with an empty
            // option: "nfe" alone returns 0 here, "cte" downloads.
            if (selecionadas.Count == 0 || (!isCTe && opcao == null))
                return 0;
            ManifestoDownloadNFe download = new ManifestoDownloadNFe(cadastro, pasta);
            // Added next to the first handler, so Ctrl+C now aborts both objects, and the first
            // handler still cancels termination.
            Console.CancelKeyPress += (s, e) => download.Abortar();
            // Blocks until the download task ends; true means no rejection was met.
            bool semRejeicao = isCTe ? download.FireDownloadCTe(selecionadas, baixados).Result : download.FireDownloadNFe(selecionadas, baixados).Result;
            Console.WriteLine(semRejeicao ? "Download concluído." : "Houve rejeição: veja " + Path.Combine(cadastro.GetDownload(), "logRejeicao.txt"));
            if (download.UltrapassouLimite)
                Console.WriteLine("Limite de consultas ultrapassado (656): tente novamente em uma hora.");
            // Lists every XML under the download folder, including files from earlier runs.
            foreach (string arquivo in Directory.GetFiles(cadastro.GetDownload(), "*.xml", SearchOption.AllDirectories))
                Console.WriteLine("  " + arquivo);
            return semRejeicao ? 0 : 1;
        }

        /// <summary>
        /// Headless runs (xvfb) have no one to press OK: each message box the library shows is
        /// printed and closed.
        /// </summary>
        private static void FecharMensagens() {
            new Thread(() => {
                // Polls every 200 ms for the life of the process; being a background thread it
                // does not keep the process alive after Main returns.
                while (true) {
                    Thread.Sleep(200);
                    // ToArray copies the open forms first, since closing one changes
                    // Application.OpenForms while it is enumerated.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                        // Reads the non-public field msgbox_text by reflection; for a form without
                        // it campo is null and only the title is printed.
                        FieldInfo campo = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Console.WriteLine("[" + form.Text + "] " + campo?.GetValue(form));
                        // BeginInvoke runs Close on the form's own UI thread, which this polling
                        // thread does not own.
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Self-signed A1-like certificate, valid for a year, for the given CNPJ. Mono now
        /// and then reads back such a file without its key: then a new one is made.</summary>
        private static void CriarCertificadoTeste(string arquivo, string senha, string cnpj) {
            // Each pass overwrites the file with a new key pair and serial before reopening it
            // with the same password.
            do
                GravarCertificado(arquivo, senha, cnpj);
            while (!new System.Security.Cryptography.X509Certificates.X509Certificate2(arquivo, senha).HasPrivateKey);
            Console.WriteLine("Certificado de teste criado: " + arquivo);
        }

        private static void GravarCertificado(string arquivo, string senha, string cnpj) {
            // The same 2048-bit RSA key is the subject key and signs the certificate, and issuer
            // equals subject, which makes it self-signed.
            RSA chave = new RSACryptoServiceProvider(2048);
            // The serial comes from the current ticks, so each rewrite gets a different one;
            // starting a day back makes it already valid on a clock up to a day behind.
            Mono.Security.X509.X509CertificateBuilder builder = new Mono.Security.X509.X509CertificateBuilder(3) {
                SerialNumber = BitConverter.GetBytes(DateTime.Now.Ticks),
                IssuerName = "CN=EMPRESA EXEMPLO SA:" + cnpj,
                SubjectName = "CN=EMPRESA EXEMPLO SA:" + cnpj,
                NotBefore = DateTime.Now.AddDays(-1),
                NotAfter = DateTime.Now.AddYears(1),
                SubjectPublicKey = chave,
                Hash = "SHA256"
            };
            // This password protects the PKCS#12 file; CriarCertificadoTeste reopens it with the
            // same senha.
            Mono.Security.X509.PKCS12 pfx = new Mono.Security.X509.PKCS12 { Password = senha };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(chave)));
            // The private key goes into a password-encrypted PKCS#8 bag beside the certificate,
            // which is what lets the reopened X509Certificate2 report HasPrivateKey.
            pfx.AddPkcs8ShroudedKeyBag(chave);
            File.WriteAllBytes(arquivo, pfx.GetBytes());
        }
    }
}
