/*
 * Runs the library's NF-e and CT-e jobs end to end. Each test fills the Ambiente's server with
 * documents, runs ConsultaNFeDestinatario, ManifestoDownloadNFe or ConfigurarSSL, then checks
 * three things: what came back, what the server recorded, and what was written under
 * Ambiente.Pasta. DAOConsultaNFe reads the last NSU stored for a registration, and that is how the
 * tests observe resumption and partial saving. The jobs are awaited with .Result or .Wait(), so an
 * exception they throw arrives wrapped in AggregateException. Mensagens.Ler() returns the messages
 * the library raised, and tests expect it empty or holding exactly one expected text.
 */
using DAO.DAO;
using DAO.Model;
using DAO.SSL;
using DAO.WebServices;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace DAO.Tests {
    /// <summary>The library's jobs, through its own classes, against the stand-in server.</summary>
    public class TrabalhosTests {
        [Fact]
        public void Consulta_GuardaResumosDoDestinatarioEORetomaDepoisDoUltimoNSU() {
            using (Ambiente ambiente = new Ambiente()) {
                // Documents 1 and 3 are addressed to Ambiente.Cnpj and document 2 to another CNPJ,
                // so the query must keep only two of them. The escaped ampersand in document 1's
                // name must come back decoded.
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(1), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00", "Alfa &amp; Cia"));
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(2), "98765432000198", "2026-11-21T10:00:00-03:00"));
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(3), Ambiente.Cnpj, "2026-12-01T10:00:00-03:00"));
                ModelCadastro cadastro = ambiente.Cadastro();

                // .Result blocks until the whole query has finished and its summaries have been
                // saved.
                List<RetornoConsultaDestinatario> lista = new ConsultaNFeDestinatario(cadastro, ambiente.Pasta).GetConsulta(true).Result;

                Assert.Equal(new[] { Ambiente.Chave(1), Ambiente.Chave(3) }, lista.Select(n => n.GetChave()));
                Assert.Equal("Alfa & Cia", lista[0].GetNome());
                // The summary holds display strings rather than raw values: an R$ prefix with a
                // dot decimal, and a masked CNPJ.
                Assert.Equal("R$ 10.00", lista[0].GetValor());
                // The timestamp 2026-11-20T10:00:00-03:00 comes back as its date part in
                // dd/MM/yyyy, which is 20/11/2026.
                Assert.Equal("20/11/2026", lista[0].GetDataEmissao());
                Assert.Equal("11.222.333/0001-81", lista[0].GetCNPJ());
                DAOConsultaNFe banco = new DAOConsultaNFe(ambiente.Pasta, cadastro);
                // The saved NSU is 3, the position after the last document read, even though
                // document 2 was left out of the list. It is zero-padded to fifteen digits.
                Assert.Equal("000000000000003", banco.GetUltimoNSU(cadastro));

                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(4), Ambiente.Cnpj, "2026-12-02T10:00:00-03:00"));
                // A fresh ConsultaNFeDestinatario starts from the stored NSU 3, so only document 4
                // is returned and documents 1 and 3 are not returned again.
                lista = new ConsultaNFeDestinatario(cadastro, ambiente.Pasta).GetConsulta(true).Result;

                Assert.Equal(new[] { Ambiente.Chave(4) }, lista.Select(n => n.GetChave()));
                Assert.Equal("000000000000004", banco.GetUltimoNSU(cadastro));
                // Neither run raised any message.
                Assert.Empty(Mensagens.Ler());
            }
        }

        [Fact]
        public void Consulta_DocumentoSemNomeChegaAoChamador() {
            using (Ambiente ambiente = new Ambiente()) {
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(1), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00"));
                // Document 2 is built with an empty name, while document 1 keeps the helper's
                // default name.
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(2), Ambiente.Cnpj, "2026-11-21T10:00:00-03:00", ""));
                ModelCadastro cadastro = ambiente.Cadastro();

                // .Result wraps the job's exception in AggregateException, and the job stops there
                // instead of skipping document 2.
                AggregateException erro = Assert.Throws<AggregateException>(() => new ConsultaNFeDestinatario(cadastro, ambiente.Pasta).GetConsulta(true).Result);

                // The NSU check below relies on summaries being saved one by one as they are read,
                // so document 1's NSU of 1 is already stored when document 2 throws.
                Assert.IsType<NullReferenceException>(erro.InnerException);
                // the summary saved before the fault stays saved
                Assert.Equal("000000000000001", new DAOConsultaNFe(ambiente.Pasta, cadastro).GetUltimoNSU(cadastro));
            }
        }

        [Fact]
        public void Abortar_AntesDaConsultaNaoGuardaNada() {
            using (Ambiente ambiente = new Ambiente()) {
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(1), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00"));
                ModelCadastro cadastro = ambiente.Cadastro();
                ConsultaNFeDestinatario consulta = new ConsultaNFeDestinatario(cadastro, ambiente.Pasta);

                // Abortar is called before GetConsulta has started.
                consulta.Abortar();

                // After an early abort the query returns an empty list instead of throwing.
                Assert.Empty(consulta.GetConsulta(true).Result);
                // No NSU was written, so GetUltimoNSU gives its starting value "0".
                Assert.Equal("0", new DAOConsultaNFe(ambiente.Pasta, cadastro).GetUltimoNSU(cadastro));
            }
        }

        [Fact]
        public void Abortar_DuranteAConsultaNaoPedeAsPaginasSeguintes() {
            using (Ambiente ambiente = new Ambiente()) {
                // Fifty-one documents are loaded so that the query would need further requests
                // after the first.
                for (int i = 1; i <= 51; i++)
                    ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(i), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00"));
                ConsultaNFeDestinatario consulta = new ConsultaNFeDestinatario(ambiente.Cadastro(), ambiente.Pasta);
                int pedidos = 0;
                // Registro runs for each request the server handles. Here it counts requests and
                // aborts during the first one, so the job has to check the abort flag before
                // asking for the next page.
                ambiente.Servidor.Registro = linha => { pedidos++; consulta.Abortar(); };

                consulta.GetConsulta(true).Wait();

                // Exactly one request means the abort took effect between pages.
                Assert.Equal(1, pedidos);
            }
        }

        [Fact]
        public void FireDownloadNFe_AssinaCadaManifestacaoBaixaAsLiberadasERegistraRejeicoes() {
            using (Ambiente ambiente = new Ambiente()) {
                // The option order fixes the order of the events checked below.
                string[] opcoes = { "Ciência da Operação", "Confirmação de Operação", "Desconhecimento de Operação", "Operação não Realizada" };
                ModelCadastro cadastro = ambiente.Cadastro();
                List<ParametrosDownload> lista = new List<ParametrosDownload>();
                for (int i = 0; i < opcoes.Length; i++) {
                    ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(i + 1), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00"));
                    RetornoConsultaDestinatario nota = new RetornoConsultaDestinatario();
                    // A key and an emission date are all the download needs. The date 20/11/2026
                    // picks the 2026-11 month folder for the saved file.
                    nota.SetChave(Ambiente.Chave(i + 1));
                    nota.SetDataEmissao("20/11/2026");
                    lista.Add(new ParametrosDownload(nota, opcoes[i]));
                }
                ArquivosBaixados baixados = new ArquivosBaixados(cadastro);

                // FireDownloadNFe returns true only when no note was rejected. Here notes 3 and 4
                // are rejected, so it returns false.
                bool semRejeicao = new ManifestoDownloadNFe(cadastro, ambiente.Pasta).FireDownloadNFe(lista, baixados, true).Result;

                Assert.False(semRejeicao);
                // Each option sends its own event type, in list order.
                Assert.Equal(new[] { "210210", "210200", "210220", "210240" }, ambiente.Servidor.Eventos.Select(e => e.TpEvento));
                // Every event is accepted with the same status, so the two rejections come from
                // the download step, not from the manifestation.
                Assert.All(ambiente.Servidor.Eventos, e => Assert.Equal("135", e.CStat));
                // Files are saved under download/<CNPJ>/NFe/<yyyy-MM>.
                string pasta = Path.Combine(ambiente.Pasta, "download", Ambiente.Cnpj, "NFe", "2026-11");
                Assert.Contains("<chNFe>" + Ambiente.Chave(1) + "</chNFe>", File.ReadAllText(Path.Combine(pasta, "NFe" + Ambiente.Chave(1) + ".xml")));
                Assert.True(File.Exists(Path.Combine(pasta, "NFe" + Ambiente.Chave(2) + ".xml")));
                // Only notes 1 and 2 were saved. Notes 3 and 4, whose options were the last two,
                // got no file.
                Assert.Equal(2, Directory.GetFiles(pasta).Length);
                Assert.True(baixados.VerificaChave(Ambiente.Chave(2)));
                // ArquivosBaixados records a key only when its file was actually downloaded.
                Assert.False(baixados.VerificaChave(Ambiente.Chave(3)));
                string log = File.ReadAllText(Path.Combine(ambiente.Pasta, "download", "logRejeicao.txt"));
                // Rejections are appended to download/logRejeicao.txt as "<key>: <reason>". Note
                // 4's reason text is not checked.
                Assert.Contains(Ambiente.Chave(3) + ": NF-e indisponível para download devido a ausência de Manifestação do Destinatário.", log);
                Assert.Contains(Ambiente.Chave(4) + ": ", log);
            }
        }

        [Fact]
        public void FireDownloadNFe_Status656MarcaUltrapassouLimite() {
            using (Ambiente ambiente = new Ambiente()) {
                ambiente.Servidor.AdicionarDocumento(Ambiente.NFe(Ambiente.Chave(1), Ambiente.Cnpj, "2026-11-20T10:00:00-03:00"));
                // With no downloads allowed per hour, the server refuses the first request.
                ambiente.Servidor.LimitePorHora = 0;
                ModelCadastro cadastro = ambiente.Cadastro();
                RetornoConsultaDestinatario nota = new RetornoConsultaDestinatario();
                nota.SetChave(Ambiente.Chave(1));
                nota.SetDataEmissao("20/11/2026");
                ManifestoDownloadNFe download = new ManifestoDownloadNFe(cadastro, ambiente.Pasta);

                Assert.False(download.FireDownloadNFe(new List<ParametrosDownload> { new ParametrosDownload(nota, "Ciência da Operação") }, new ArquivosBaixados(cadastro), true).Result);

                // The refusal sets UltrapassouLimite on the ManifestoDownloadNFe instance, so the
                // caller can stop after it.
                Assert.True(download.UltrapassouLimite);
                Assert.Contains("Consumo Indevido", File.ReadAllText(Path.Combine(ambiente.Pasta, "download", "logRejeicao.txt")));
            }
        }

        [Fact]
        public void FireDownloadCTe_SalvaOCTeDaChavePedida() {
            using (Ambiente ambiente = new Ambiente()) {
                // The keys are built with "57" for the CT-e documents.
                string chave = Ambiente.Chave(7, "57");
                ambiente.Servidor.AdicionarDocumento(Ambiente.CTe(Ambiente.Chave(6, "57"), "98765432000198", "2026-11-22T08:00:00-03:00"));
                ambiente.Servidor.AdicionarDocumento(Ambiente.CTe(chave, Ambiente.Cnpj, "2026-11-22T08:00:00-03:00"));
                // Cadastro(true) is the registration used here for CT-e. The query returns only
                // the CT-e addressed to Ambiente.Cnpj.
                ModelCadastro cadastro = ambiente.Cadastro(true);
                List<RetornoConsultaDestinatario> lista = new ConsultaNFeDestinatario(cadastro, ambiente.Pasta).GetConsulta(true).Result;
                Assert.Equal(new[] { chave }, lista.Select(n => n.GetChave()));

                // The summaries from the query are passed straight to the download, each with an
                // empty option string.
                bool semRejeicao = new ManifestoDownloadNFe(cadastro, ambiente.Pasta)
                    .FireDownloadCTe(lista.Select(n => new ParametrosDownload(n, "")).ToList(), new ArquivosBaixados(cadastro), true).Result;

                Assert.True(semRejeicao);
                // CT-e files go under a CTe folder. The month comes from the 2026-11-22 issue
                // date.
                string arquivo = Path.Combine(ambiente.Pasta, "download", Ambiente.Cnpj, "CTe", "2026-11", "CTe" + chave + ".xml");
                Assert.Contains("<chCTe>" + chave + "</chCTe>", File.ReadAllText(arquivo));
            }
        }

        /// <summary>
        /// The rows cover, in order: a certificate whose validity ended a day ago, a valid
        /// certificate opened with the wrong password, and a valid certificate with the right
        /// password.
        /// </summary>
        [Theory]
        [InlineData(-30, -1, "1234", false, "Data de validade do certificado está vencida")]
        [InlineData(-1, 365, "errada", false, "Erro ao ler informações do certificado.")]
        [InlineData(-1, 365, "1234", true, null)]
        public void VerifConfigurarSSL_RecusaCertificadoVencidoOuIlegivel(int inicio, int fim, string senha, bool aceito, string mensagem) {
            using (Ambiente ambiente = new Ambiente()) {
                // The certificate's validity window is set in days relative to now, so the result
                // does not depend on when the test runs.
                string certificado = ambiente.Certificado(DateTime.Now.AddDays(inicio), DateTime.Now.AddDays(fim));

                Assert.Equal(aceito, new ConfigurarSSL().VerifConfigurarSSL(certificado, "", senha));
                // A refused certificate leaves exactly one message, and an accepted one leaves
                // none.
                Assert.Equal(mensagem == null ? new string[0] : new[] { mensagem }, Mensagens.Ler());
            }
        }
    }
}
