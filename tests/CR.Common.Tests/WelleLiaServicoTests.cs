/*
 * Runs the WelleLia program as a mono child process against a ServidorTeste and checks file sync
 * end to end. Local Upload files must reach the server, and later changes and deletions must
 * follow. Server Download files must appear locally and vanish when removed, refused types must go
 * to Invalidos, and an expired token must lead to a new login. ServicoWelleLia copies the
 * program's binaries and writes its settings into a temp folder, then captures standard output so
 * tests can wait on log lines through Esperar. The remaining tests call private static methods of
 * ServicePrincipal by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using WelleLia;
using Xunit;

namespace CR.Common.Tests
{
    /// <summary>
    /// The WelleLia service started from its start (mono WelleLia.exe, in a temporary copy with its
    /// own settings) against the CR server stand-in, syncing every second.
    /// </summary>
    public sealed class ServicoWelleLia : IDisposable
    {
        private readonly Process _processo;
        private readonly StringBuilder _saida = new StringBuilder();

        public ServicoWelleLia(ServidorTeste servidor)
        {
            Pasta = Path.Combine(Path.GetTempPath(), "wellelia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            // The binaries are taken from the folder ServicePrincipal's assembly was loaded from;
            // CodeBase is a URI, so LocalPath turns it into a file path.
            var origem = Path.GetDirectoryName(new Uri(typeof(ServicePrincipal).Assembly.CodeBase).LocalPath);
            // Only these four files are copied, so any further assembly the program loads must be
            // added here.
            foreach (var arquivo in new[] { "WelleLia.exe", "CR.Common.dll", "WelleLiaInstalador.CRService.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(origem, arquivo), Path.Combine(Pasta, arquivo));
            // EndpointFixo points the program at the test server, and verbose messages are on
            // because the tests wait for specific lines in Saida.
            File.WriteAllText(Path.Combine(Pasta, "WelleLia.exe.config"),
                "<configuration><appSettings>" +
                $"<add key=\"EndpointFixo\" value=\"{servidor.Endereco}\" />" +
                $"<add key=\"EndpointTeste\" value=\"http://127.0.0.1:{servidor.Porta}/\" />" +
                "<add key=\"GerarMensagensVerbosas\" value=\"true\" />" +
                "<add key=\"TempoSincronizacaoEmSegundos\" value=\"true\" />" +
                "</appSettings></configuration>");
            // The settings use relative folder names, and the process's working directory is
            // Pasta, which matches the Upload, Download and Invalidos properties created below.
            File.WriteAllText(Path.Combine(Pasta, "ConfiguracaoDravoLio.json"),
                "{\"DiretorioUpload\":\"Upload\",\"DiretorioDownload\":\"Download\",\"DiretorioArquivosInvalidos\":\"Invalidos\"," +
                $"\"Usuario\":\"{ServidorTeste.Usuario}\",\"PassHash\":\"{ServidorTeste.PassHash}\"," +
                "\"HabilitarSincronizacao\":true,\"ExcluirArquivoAposUpload\":false,\"TempoSincronizacaoMinutos\":1}");
            Directory.CreateDirectory(Upload);
            Directory.CreateDirectory(Download);
            Directory.CreateDirectory(Invalidos);

            // Standard input is redirected so Parar can send Enter, and standard output is
            // redirected so the log can be captured.
            _processo = new Process
            {
                StartInfo = new ProcessStartInfo("mono", "WelleLia.exe")
                {
                    WorkingDirectory = Pasta,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true
                }
            };
            // The handler runs on another thread while tests read Saida, so both sides lock the
            // same builder. e.Data is null at the end of the stream, which appends only a newline.
            _processo.OutputDataReceived += (s, e) => { lock (_saida) _saida.AppendLine(e.Data); };
            _processo.Start();
            _processo.BeginOutputReadLine();
        }

        public string Pasta { get; }
        public string Upload => Path.Combine(Pasta, "Upload");
        public string Download => Path.Combine(Pasta, "Download");
        public string Invalidos => Path.Combine(Pasta, "Invalidos");

        public string Saida { get { lock (_saida) return _saida.ToString(); } }

        /// <summary>Enter on the console: the service stops and the program ends.</summary>
        public bool Parar()
        {
            // The program stops on an empty input line; the method returns false if the process
            // has not exited within 60 seconds.
            _processo.StandardInput.WriteLine();
            return _processo.WaitForExit(60000);
        }

        public static bool Esperar(Func<bool> condicao, int segundos = 30)
        {
            // Polls every 200 ms until the condition holds or the deadline passes. The condition
            // is checked before the deadline, so a condition that is already true returns true at
            // once, and an exception thrown by the condition propagates to the test.
            var fim = DateTime.UtcNow.AddSeconds(segundos);
            while (!condicao())
            {
                if (DateTime.UtcNow > fim)
                    return false;
                Thread.Sleep(200);
            }
            return true;
        }

        public void Dispose()
        {
            // Kills the child when Parar was not called or timed out, so no process keeps running
            // against a deleted folder.
            if (!_processo.HasExited)
                _processo.Kill();
            try { Directory.Delete(Pasta, true); } catch (IOException) { }
        }
    }

    public class WelleLiaServicoTests
    {
        [Fact]
        public void Servico_inicia_faz_login_e_para_pelo_console()
        {
            using (var servidor = new ServidorTeste())
            using (var servico = new ServicoWelleLia(servidor))
            {
                // The captured output is the failure message, so a timeout shows what the program
                // logged.
                Assert.True(ServicoWelleLia.Esperar(() => servico.Saida.Contains("Login efetuado com sucesso")), servico.Saida);
                Assert.True(servico.Parar());
                // The stop log line shows that the program ran its own stop path and was not
                // merely killed.
                Assert.Contains("OnStop - end", servico.Saida);
            }
        }

        [Fact]
        public void Arquivo_novo_chega_ao_servidor_alterado_e_reenviado_e_removido_sai_do_servidor()
        {
            using (var servidor = new ServidorTeste())
            using (var servico = new ServicoWelleLia(servidor))
            {
                // A file inside a subfolder checks that the relative path is kept on the server
                // side.
                Directory.CreateDirectory(Path.Combine(servico.Upload, "sub"));
                File.WriteAllText(Path.Combine(servico.Upload, "sub", "a.txt"), "primeira");
                var noServidor = Path.Combine(servidor.Upload, "sub", "a.txt");
                Assert.True(ServicoWelleLia.Esperar(() => File.Exists(noServidor) && File.ReadAllText(noServidor) == "primeira"), servico.Saida);

                File.WriteAllText(Path.Combine(servico.Upload, "sub", "a.txt"), "segunda versão");
                // Rewriting the file must replace the server copy; the earlier wait ensures the
                // file exists, so ReadAllText does not throw here.
                Assert.True(ServicoWelleLia.Esperar(() => File.ReadAllText(noServidor) == "segunda versão"), servico.Saida);

                // Deleting the local folder must remove the folder on the server as well, not only
                // its file.
                Directory.Delete(Path.Combine(servico.Upload, "sub"), true);
                Assert.True(ServicoWelleLia.Esperar(() => !Directory.Exists(Path.Combine(servidor.Upload, "sub"))), servico.Saida);
            }
        }

        [Fact]
        public void Arquivo_de_tipo_recusado_vai_para_a_pasta_de_invalidos_e_nao_e_enviado()
        {
            using (var servidor = new ServidorTeste())
            using (var servico = new ServicoWelleLia(servidor))
            {
                // Three files are written: a .bat, a .txt holding four raw bytes, and a .csv. The
                // checks after the wait rely on the first two having been handled by the time
                // bom.csv reaches the server.
                File.WriteAllText(Path.Combine(servico.Upload, "script.bat"), "@echo off");
                File.WriteAllBytes(Path.Combine(servico.Upload, "disfarcado.txt"), new byte[] { 0x4D, 0x5A, 0x90, 0x00 });
                File.WriteAllText(Path.Combine(servico.Upload, "bom.csv"), "a;b");

                Assert.True(ServicoWelleLia.Esperar(() => File.Exists(Path.Combine(servidor.Upload, "bom.csv"))), servico.Saida);
                Assert.True(File.Exists(Path.Combine(servico.Invalidos, "script.bat")));
                Assert.True(File.Exists(Path.Combine(servico.Invalidos, "disfarcado.txt")));
                // A refused file is moved, not copied: it leaves Upload and never reaches the
                // server.
                Assert.False(File.Exists(Path.Combine(servico.Upload, "script.bat")));
                Assert.False(File.Exists(Path.Combine(servidor.Upload, "script.bat")));
                Assert.False(File.Exists(Path.Combine(servidor.Upload, "disfarcado.txt")));
            }
        }

        [Fact]
        public void Arquivo_do_servidor_aparece_no_download_e_removido_la_e_removido_aqui()
        {
            using (var servidor = new ServidorTeste())
            using (var servico = new ServicoWelleLia(servidor))
            {
                // Here the file starts under the server's Download folder and must appear in the
                // local Download folder together with its subfolder.
                Directory.CreateDirectory(Path.Combine(servidor.Download, "docs"));
                File.WriteAllText(Path.Combine(servidor.Download, "docs", "d.txt"), "do servidor");
                var local = Path.Combine(servico.Download, "docs", "d.txt");
                Assert.True(ServicoWelleLia.Esperar(() => File.Exists(local) && File.ReadAllText(local) == "do servidor"), servico.Saida);

                // Removing the file on the server must make the program delete the local copy.
                File.Delete(Path.Combine(servidor.Download, "docs", "d.txt"));
                Assert.True(ServicoWelleLia.Esperar(() => !File.Exists(local)), servico.Saida);
            }
        }

        [Fact]
        public void Token_expirado_no_servidor_faz_novo_login_e_o_envio_segue()
        {
            // A one-second token lifetime makes the token expire before the upload, so the program
            // must log the expiry and log in again; the file still arriving shows the upload went
            // through after the new login.
            using (var servidor = new ServidorTeste(validadeTokenSegundos: 1))
            using (var servico = new ServicoWelleLia(servidor))
            {
                File.WriteAllText(Path.Combine(servico.Upload, "a.txt"), "conteudo");
                Assert.True(ServicoWelleLia.Esperar(() => servico.Saida.Contains("Token expirado. Realizando login novamente.")), servico.Saida);
                Assert.True(ServicoWelleLia.Esperar(() => File.Exists(Path.Combine(servidor.Upload, "a.txt"))), servico.Saida);
            }
        }

        private static object Chamar(string metodo, params object[] argumentos)
        {
            // Looks up a non-public static method by name and invokes it. An unknown name gives a
            // null method and so a NullReferenceException, and exceptions thrown by the method
            // arrive wrapped in TargetInvocationException.
            return typeof(ServicePrincipal).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, argumentos);
        }

        [Theory]
        [InlineData("sub/a.txt", true)]
        [InlineData("../fora.txt", false)]
        [InlineData("sub/../../fora.txt", false)]
        [InlineData("/etc/passwd", false)]
        [InlineData("../dl2/x.txt", false)]
        public void Caminho_que_sai_da_pasta_de_download_e_recusado(string nome, bool aceito)
        {
            // The folder is never created, so the check works on the paths alone. Path.Combine
            // returns a rooted second argument unchanged, so /etc/passwd is tested as is. The dl2
            // case is a sibling folder whose name begins with dl, and it must still be refused.
            var pasta = Path.Combine(Path.GetTempPath(), "dl");
            Assert.Equal(aceito, (bool)Chamar("CaminhoDentroDoDiretorio", pasta, Path.Combine(pasta, nome)));
        }

        /// <summary>
        /// The outcome does not follow from the extension alone: foto.exe is accepted with its
        /// given bytes, while texto.docx with the same bytes as notas.txt is refused. An empty .csv
        /// passes.
        /// </summary>
        [Theory]
        [InlineData("foto.exe", new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00 }, true)]
        [InlineData("notas.txt", new byte[] { 0x6F, 0x6C, 0x61 }, true)]
        [InlineData("vazio.csv", new byte[0], true)]
        [InlineData("nota.xml.txt", new byte[] { 0x3C, 0x4E, 0x46, 0x65, 0x20, 0x78, 0x6D, 0x6C }, false)]
        [InlineData("texto.docx", new byte[] { 0x6F, 0x6C, 0x61 }, false)]
        [InlineData("relatorio.pdf.cmd", new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D }, false)]
        public void Regra_de_tipos_aceitos_no_upload(string nome, byte[] conteudo, bool aceito)
        {
            // The GUID prefix keeps names unique while leaving the name's extensions at the end.
            var arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-" + nome);
            File.WriteAllBytes(arquivo, conteudo);
            try
            {
                // The file is written before the call, so the method sees both the name and the
                // content.
                Assert.Equal(aceito, (bool)Chamar("ArquivoPodeSerFeitoUpload", arquivo));
            }
            finally
            {
                File.Delete(arquivo);
            }
        }

        [Fact]
        public void Invalido_repetido_renomeia_o_anterior_para_o_primeiro_numero_livre()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "invalidos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                // a.pdf and a (1).pdf already exist. Moving novo onto a.pdf must push the old
                // a.pdf to the first free number, a (2).pdf, leave a (1).pdf untouched, and put
                // the new content under the plain name.
                File.WriteAllText(Path.Combine(pasta, "a.pdf"), "velho");
                File.WriteAllText(Path.Combine(pasta, "a (1).pdf"), "mais velho");
                File.WriteAllText(Path.Combine(pasta, "novo"), "novo");

                // The destination in the invalid-files folder comes first, then the file being
                // moved.
                Chamar("MoveArquivoInvalido", Path.Combine(pasta, "a.pdf"), Path.Combine(pasta, "novo"));

                Assert.Equal("novo", File.ReadAllText(Path.Combine(pasta, "a.pdf")));
                Assert.Equal("velho", File.ReadAllText(Path.Combine(pasta, "a (2).pdf")));
                Assert.Equal("mais velho", File.ReadAllText(Path.Combine(pasta, "a (1).pdf")));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
