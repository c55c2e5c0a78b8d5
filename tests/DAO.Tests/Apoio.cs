/*
 * Test support for the DAO library. Ambiente creates a unique company folder, starts a ServidorDFe
 * on a free loopback port, points Util.EnderecoServico.Base at it, and builds a ModelCadastro with
 * a generated PFX certificate and password. Chave builds access keys, and the static NFe and CTe
 * builders return minimal processed-document XML for a key, a recipient CNPJ and an issue time.
 * Mensagens runs a background thread that records the text of each open form and closes it; Ler
 * returns what was captured and clears the queue.
 */
using DAO.Model;
using SefazDFe;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The library keeps its service address in a static setting and unpacks through fixed temp files.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DAO.Tests {
    /// <summary>A company folder, its test certificate and the stand-in server on a free port.</summary>
    public sealed class Ambiente : IDisposable {
        public const string Cnpj = "12345678000195";
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "dao-testes-" + Guid.NewGuid().ToString("N"));
        public readonly ServidorDFe Servidor;

        public Ambiente() {
            Directory.CreateDirectory(Pasta);
            // Port 0 makes the OS pick a free port, which is released and then handed to
            // ServidorDFe.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            Servidor = new ServidorDFe(porta);
            Servidor.Iniciar();
            // Each Ambiente overwrites this process-wide address, and Dispose clears it.
            Util.EnderecoServico.Base = Servidor.Endereco;
            // The closer thread starts once and keeps running, and Ler here drops texts left over
            // from earlier tests.
            Mensagens.Iniciar();
            Mensagens.Ler();
        }

        public ModelCadastro Cadastro(bool isCTe = false) {
            // The download folder sits inside Pasta, so Dispose removes it along with the
            // certificates.
            ModelCadastro cadastro = new ModelCadastro("12.345.678/0001-95", "", "12.345.678/0001-95", "SP", Path.Combine(Pasta, "download"), isCTe, "1", 1, 1, Pasta, false, "");
            // The certificate runs from yesterday to a year ahead, so it is current when the tests
            // run; SetSenha must match the PFX password 1234.
            cadastro.SetCertificado(Certificado(DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1)));
            cadastro.SetSenha("1234");
            return cadastro;
        }

        /// <summary>Self-signed PFX with password 1234; made again where Mono reads it back keyless.</summary>
        public string Certificado(DateTime inicio, DateTime fim) {
            string arquivo = Path.Combine(Pasta, "certificado-" + Guid.NewGuid().ToString("N") + ".pfx");
            // Each pass makes a new 2048-bit key and a self-signed SHA-256 certificate and packs
            // both into a password-protected PKCS#12 file. The loop repeats until X509Certificate2
            // reports a private key when reading the file back.
            do {
                RSA chave = new RSACryptoServiceProvider(2048);
                Mono.Security.X509.X509CertificateBuilder builder = new Mono.Security.X509.X509CertificateBuilder(3) {
                    SerialNumber = new byte[] { 1, 2, 3, 4 }, IssuerName = "CN=EMPRESA TESTE:" + Cnpj, SubjectName = "CN=EMPRESA TESTE:" + Cnpj,
                    NotBefore = inicio, NotAfter = fim, SubjectPublicKey = chave, Hash = "SHA256"
                };
                Mono.Security.X509.PKCS12 pfx = new Mono.Security.X509.PKCS12 { Password = "1234" };
                pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(chave)));
                pfx.AddPkcs8ShroudedKeyBag(chave);
                File.WriteAllBytes(arquivo, pfx.GetBytes());
            } while (!new X509Certificate2(arquivo, "1234").HasPrivateKey);
            return arquivo;
        }

        /// <summary>
        /// Builds a 44-character key from a fixed 20-digit prefix, the two-digit model, the digits
        /// 001 and the number zero-padded to 19 digits; Chave(7) ends in 0000000000000000007.
        /// </summary>
        public static string Chave(int numero, string modelo = "55") => "35261211222333000181" + modelo + "001" + numero.ToString("D19");

        /// <summary>
        /// The issue time fills both dhEmi and dhRecbto; the issuer CNPJ, tpNF 1 and the total
        /// 10.00 are fixed, while key, recipient and issuer name vary.
        /// </summary>
        public static string NFe(string chave, string dest, string dhEmi, string nome = "Fornecedor Alfa Ltda") =>
            "<nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\"><ide><dhEmi>" + dhEmi
            + "</dhEmi><tpNF>1</tpNF></ide><emit><CNPJ>11222333000181</CNPJ><xNome>" + nome + "</xNome><IE>1</IE></emit><dest><CNPJ>" + dest
            + "</CNPJ></dest><total><ICMSTot><vNF>10.00</vNF></ICMSTot></total></infNFe></NFe><protNFe versao=\"4.00\"><infProt><chNFe>" + chave
            + "</chNFe><dhRecbto>" + dhEmi + "</dhRecbto><nProt>1</nProt><digVal>x</digVal></infProt></protNFe></nfeProc>";

        /// <summary>
        /// Same shape for the transport document: fixed issuer and sender CNPJs, recipient taken
        /// from dest, toma 3 and a total of 350.00.
        /// </summary>
        public static string CTe(string chave, string dest, string dhEmi) =>
            "<cteProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\"><CTe><infCte versao=\"4.00\" Id=\"CTe" + chave + "\"><ide><dhEmi>" + dhEmi
            + "</dhEmi><toma3><toma>3</toma></toma3></ide><emit><CNPJ>44555666000177</CNPJ><xNome>Transportadora Gama</xNome></emit><rem><CNPJ>11222333000181</CNPJ></rem><dest><CNPJ>"
            + dest + "</CNPJ></dest><vPrest><vTPrest>350.00</vTPrest></vPrest></infCte></CTe><protCTe versao=\"4.00\"><infProt><chCTe>" + chave + "</chCTe></infProt></protCTe></cteProc>";

        public void Dispose() {
            Servidor.Dispose();
            // Clearing the static address keeps a later test from reaching a server that has
            // already been disposed.
            Util.EnderecoServico.Base = null;
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }
    }

    /// <summary>Reads and closes each message box the library shows (the tests run under xvfb).</summary>
    public static class Mensagens {
        public static readonly ConcurrentQueue<string> Textos = new ConcurrentQueue<string>();
        private static Thread thread;

        public static void Iniciar() {
            // Only one closer thread is started per process; later calls return at once.
            if (thread != null)
                return;
            // As a background thread, it does not keep the test process alive when the tests end.
            thread = new Thread(() => {
                while (true) {
                    Thread.Sleep(100);
                    // OpenForms is copied to an array so that closing forms cannot change the
                    // collection being enumerated. The text comes from a private msgbox_text field
                    // through reflection; for forms without that field ?. yields null, which is
                    // still queued. Close is posted through BeginInvoke so it runs on the form's
                    // own thread.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                        Textos.Enqueue((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public static string[] Ler() {
            string[] textos = Textos.ToArray();
            // Ler returns a snapshot and then empties the queue, so each text is returned by at
            // most one call.
            while (Textos.TryDequeue(out _)) { }
            return textos;
        }
    }
}
