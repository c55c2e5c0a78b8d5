/*
 * Exercises the DAO helper layer directly, with no web service involved: UF code and name lookups,
 * the Rotinas string and date helpers, XML envelope building, gzip and base64 decoding, the
 * download registry and the export line of a consulted note. Each test that touches disk makes its
 * own folder under the temp path, named with a fresh GUID. It deletes that folder in a finally
 * block, so runs share no files. Compactar builds gzip input in memory, so the decoders are
 * checked against bytes made by the standard GZipStream.
 */
using DAO.Bussiness;
using DAO.Model;
using DAO.Util;
using DAO.WebServices;
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using Xunit;

namespace DAO.Tests {
    /// <summary>The helpers the jobs rest on, on their own inputs.</summary>
    public class AuxiliaresTests {
        /// <summary>
        /// The lowercase row shows that "sp" is not found and gives an empty code, and that an
        /// empty code gives an empty name rather than an exception.
        /// </summary>
        [Theory]
        [InlineData("SP", "35", "São Paulo")]
        [InlineData("DF", "53", "Distrito Federal")]
        [InlineData("RO", "11", "Rondônia")]
        [InlineData("sp", "", "")]
        public void UFs_SiglaCodigoENome(string sigla, string codigo, string nome) {
            Assert.Equal(codigo, RequestUFCode.GetUFCode(sigla));
            Assert.Equal(nome, RequestDescByUFCode.GetUFCode(codigo));
        }

        [Fact]
        public void Rotinas_NumerosPrazosEPosicaoNaMascara() {
            Assert.Equal("12345678000195", Rotinas.SomenteNumeros("12.345.678/0001-95"));
            Assert.Equal("", Rotinas.SomenteNumeros(null));
            // Eleven days back is out of time for a ten-day limit but not for an eleven-day one,
            // so a span equal to the limit still counts as in time; an empty date with limit zero
            // is not out of time.
            string onzeDiasAtras = DateTime.Now.AddDays(-11).ToString("dd/MM/yyyy");
            Assert.True(Rotinas.EstaForaPrazo(onzeDiasAtras, 10));
            Assert.False(Rotinas.EstaForaPrazo(onzeDiasAtras, 11));
            Assert.False(Rotinas.EstaForaPrazo("", 0));
            // One day and twelve hours apart comes out as 1, so DiferencaDias drops the partial
            // day.
            Assert.Equal(1, Rotinas.DiferencaDias(new DateTime(2024, 3, 1), new DateTime(2024, 3, 2, 12, 0, 0)));
            // For a seven-digit value, a position beyond the digits (50) is reported as 9, while a
            // position inside them (4) comes back unchanged.
            Assert.Equal(9, Rotinas.GetPositionWithoutMask("1234567", 50));
            Assert.Equal(4, Rotinas.GetPositionWithoutMask("1234567", 4));
            // An empty string makes GetTime throw ArgumentNullException, not FormatException.
            Assert.Throws<ArgumentNullException>(() => Rotinas.GetTime(""));
        }

        [Fact]
        public void XmlUtil_EnvelopeGzipEAcentos() {
            // The last NSU 42 is left-padded to fifteen digits as 000000000000042, and the UF code
            // goes into cUFAutor; the Contains check fixes the exact element order and namespace
            // inside nfeDadosMsg.
            string envio = new BussinessController().GetXmlEnvioConsultaDestFactory("1", "12345678000195", "", "42", "35", false);
            Assert.Contains("<nfeDadosMsg><distDFeInt versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><tpAmb>1</tpAmb><cUFAutor>35</cUFAutor><CNPJ>12345678000195</CNPJ><distNSU><ultNSU>000000000000042</ultNSU></distNSU></distDFeInt></nfeDadosMsg>", envio);
            // The round trip keeps the UTF-8 "ç" intact, and a null input to GZipToXml yields an
            // empty string instead of throwing.
            Assert.Equal("<a>ç</a>", XmlUtil.GZipToXml(Compactar("<a>ç</a>")));
            Assert.Equal("", XmlUtil.GZipToXml(null));
            // RemoveAcentos strips diacritics, turns "&" into "E", and removes the CR/LF together
            // with the indentation that follows it.
            Assert.Equal("<x>Acao E Cia</x><y/>", XmlUtil.RemoveAcentos("<x>Ação & Cia</x>\r\n  <y/>"));
        }

        [Fact]
        public void GZip_DescompactaDocZipSemDeixarArquivo() {
            string pasta = Path.Combine(Path.GetTempPath(), "dao-gzip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try {
                string docZip = Convert.ToBase64String(Compactar("<resNFe><chNFe>1</chNFe></resNFe>"));
                // With the flag set to true, the base64 gzip content comes back as a parsed
                // document whose root's first child holds the key, and the folder is still empty
                // afterwards.
                Assert.Equal("1", new GZip(pasta).GetConteudoDescompactado(docZip, true).DocumentElement.FirstChild.InnerText);
                Assert.Empty(Directory.GetFiles(pasta));
                // Text that is not base64 makes SalvarArquivo let a FormatException reach the
                // caller.
                Assert.Throws<FormatException>(() => new GZip(pasta).SalvarArquivo(Path.Combine(pasta, "x.xml"), "não é base64"));
            } finally {
                Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void OperacaoNaoRealizada_JustificativaComEComercialFormaXmlValido() {
            // The justification contains a raw ampersand, so LoadXml would fail unless both the
            // NF-e and CT-e builders escape it; xJust must then read back exactly as given.
            string justificativa = "Mercadoria devolvida & nota recusada";
            foreach (string xml in new[] {
                new BussinessController().GetXmlManifestacaoOperacaoNaoRealizada("1", "K", "91", "1", "12345678000195", "", "2026-12-01T10:00:00-03:00", justificativa),
                new BussinessCTe().GetXmlManifestacaoOperacaoNaoRealizada("1", "K", "91", "1", "12345678000195", "", "2026-12-01T10:00:00-03:00", justificativa) }) {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                Assert.Equal(justificativa, doc.GetElementsByTagName("xJust")[0].InnerText);
            }
        }

        [Fact]
        public void RelatorioDeRejeicoes_PastaAusenteChegaAoChamador() {
            // The GUID-named parent folder is never created, so both archive writers must let an
            // IOException or a subclass of it reach the caller.
            string arquivo = Path.Combine(Path.GetTempPath(), "dao-sem-pasta-" + Guid.NewGuid().ToString("N"), "logRejeicao.txt");
            Assert.ThrowsAny<IOException>(() => new BussinessController().CreateNFeXmlArchive("rejeições", arquivo));
            Assert.ThrowsAny<IOException>(() => new BussinessCTe().CreateCTeXmlArchive("rejeições", arquivo));
        }

        [Fact]
        public void ArquivosBaixados_ReconheceChavesSalvasNaPastaDaEmpresa() {
            string pasta = Path.Combine(Path.GetTempPath(), "dao-baixados-" + Guid.NewGuid().ToString("N"));
            string chave = "35261211222333000181550010000000000000000001";
            // The registry looks in the folder, then the CNPJ stripped of its mask, then NFe, then
            // a month subfolder. A file named NFe plus the key counts as downloaded, while
            // lote2026.xml in the same folder does not register "2026". AddChave adds a key in
            // memory, with no file needed.
            ModelCadastro cadastro = new ModelCadastro("", "", "12.345.678/0001-95", "SP", pasta, false, "1", 1, 1, pasta, false, "");
            Directory.CreateDirectory(Path.Combine(pasta, "12345678000195", "NFe", "2026-11"));
            File.WriteAllText(Path.Combine(pasta, "12345678000195", "NFe", "2026-11", "NFe" + chave + ".xml"), "<x/>");
            File.WriteAllText(Path.Combine(pasta, "12345678000195", "NFe", "2026-11", "lote2026.xml"), "<x/>");
            try {
                ArquivosBaixados baixados = new ArquivosBaixados(cadastro);
                Assert.True(baixados.VerificaChave(chave));
                Assert.False(baixados.VerificaChave("2026"));
                baixados.AddChave("1");
                Assert.True(baixados.VerificaChave("1"));
            } finally {
                Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void RetornoConsultaDestinatario_LinhaDeExportacao() {
            // ToStringExport joins eight fields with ";" and ends with "\n". In the name, "&amp;"
            // is decoded to "&" and the remaining ";" is dropped, which keeps the line at eight
            // fields.
            RetornoConsultaDestinatario nota = new RetornoConsultaDestinatario();
            nota.SetChave("K");
            nota.SetNome("A &amp; B; C");
            nota.SetCPF("123.456.789-09");
            nota.SetValor("R$ 1.00");
            nota.SetDataEmissao("01/12/2026");
            nota.SetSituacaoManifesto(1);
            nota.SetNSU("7");
            nota.SetFilial("F");
            Assert.Equal("K;A & B C;123.456.789-09;R$ 1.00;01/12/2026;1;7;F\n", nota.ToStringExport());
        }

        [Fact]
        public void RetornoConsultaDestinatario_ListadaComoObjeto() {
            // Formatting with {0} calls the object's ToString, whose output starts with a newline
            // followed by the key and a space.
            RetornoConsultaDestinatario nota = new RetornoConsultaDestinatario();
            nota.SetChave("K");
            nota.SetNome("A");
            Assert.StartsWith("\nK ", String.Format("{0}", nota));
        }

        /// <summary>
        /// The inner using must dispose the GZipStream before ToArray, because closing it writes
        /// the final block and footer; reading earlier would return a truncated stream.
        /// </summary>
        private static byte[] Compactar(string texto) {
            using (MemoryStream saida = new MemoryStream()) {
                using (GZipStream gzip = new GZipStream(saida, CompressionMode.Compress)) {
                    byte[] bytes = Encoding.UTF8.GetBytes(texto);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return saida.ToArray();
            }
        }
    }
}
