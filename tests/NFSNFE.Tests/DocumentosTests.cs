/*
 * Tests XML schema validation, fiscal document assembly, e-mail generation and filling, namespace
 * stripping, sort comparers and JSON property naming, using xUnit. xUnit builds a new instance per
 * test, so each test gets its own temporary directory with a small consStatServ schema under "v4",
 * and Dispose deletes that directory with everything the test wrote into it. The schema has one
 * facet per child element: an enumeration, a two-digit pattern and a maximum length. Status builds
 * documents against it, so each test can break exactly the facets it checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Xunit;

namespace NFSNFE.Tests
{
    /// <summary>
    /// Implements IDisposable so the per-test directory made in the constructor is removed after
    /// every test, including failed ones.
    /// </summary>
    public class DocumentosTests : IDisposable
    {
        /// <summary>
        /// Serves both as the schema's targetNamespace and as the default namespace of the Status
        /// documents. With elementFormDefault='qualified', the unprefixed children then fall into
        /// the schema's namespace as well.
        /// </summary>
        private const string Ns = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Three facets, one per kind of failure message: tpAmb accepts only "1" or "2", cUF must
        /// be exactly two digits, and xServ may hold at most 6 characters.
        /// </summary>
        private const string Xsd = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='" + Ns + "' elementFormDefault='qualified'>" +
            "<xs:element name='consStatServ'><xs:complexType><xs:sequence>" +
            "<xs:element name='tpAmb'><xs:simpleType><xs:restriction base='xs:string'><xs:enumeration value='1'/><xs:enumeration value='2'/></xs:restriction></xs:simpleType></xs:element>" +
            "<xs:element name='cUF'><xs:simpleType><xs:restriction base='xs:string'><xs:pattern value='\\d{2}'/></xs:restriction></xs:simpleType></xs:element>" +
            "<xs:element name='xServ'><xs:simpleType><xs:restriction base='xs:string'><xs:maxLength value='6'/></xs:restriction></xs:simpleType></xs:element>" +
            "</xs:sequence></xs:complexType></xs:element></xs:schema>";

        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) gives every test instance a folder of
        /// its own, so leftover files from one test cannot affect another.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "nfsnfe-testes-" + Guid.NewGuid().ToString("N"));
        private readonly string m_xsd;

        public DocumentosTests()
        {
            // The schema sits in the "v4" subfolder because the first test resolves it from m_dir
            // using the subdirectory "v4".
            Directory.CreateDirectory(Path.Combine(m_dir, "v4"));
            m_xsd = Path.Combine(m_dir, "v4", "consStatServ.xsd");
            File.WriteAllText(m_xsd, Xsd);
        }

        public void Dispose()
        {
            // Recursive delete, because tests also write .eml, .xml and .xsd files into this
            // folder.
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Builds the document by string concatenation without escaping, so each argument must be
        /// plain text with no markup characters, as every caller here passes.
        /// </summary>
        private static XmlDocument Status(string tpAmb, string cUF, string xServ)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<consStatServ xmlns='" + Ns + "'><tpAmb>" + tpAmb + "</tpAmb><cUF>" + cUF + "</cUF><xServ>" + xServ + "</xServ></consStatServ>");
            return doc;
        }

        [Fact]
        public void ValidadorXML_FacaPeloTipoEValidarXmlContraXsd()
        {
            // Resolves the schema file's full path from the base directory, the subfolder and the
            // file name. Faca then validates against that resolved type.
            CNFE_TipoXML tipo = new CNFE_TipoXML { m_aArquivosEsquemas = new[] { "consStatServ.xsd" }, m_SubDirEsquema = "v4", m_Namespace = Ns }
                .GetCompleteFullPathArquivoSchema(m_dir);
            CValidadorXML validador = new CValidadorXML();
            Assert.True(validador.Faca(Status("2", "35", "STATUS").DocumentElement, tipo));
            // tpAmb "3" is outside the enumeration {1, 2}, so the same element shape fails.
            Assert.False(validador.Faca(Status("3", "35", "STATUS").DocumentElement, tipo));
            Assert.True(validador.ValidarXmlContraXsd(Status("1", "35", "STATUS"), new[] { m_xsd }, null, false));
            // cUF "355" has three digits and breaks the \d{2} pattern.
            Assert.False(validador.ValidarXmlContraXsd(Status("1", "355", "STATUS"), new[] { m_xsd }, null, false));
        }

        [Fact]
        public void ValidadorXML_AssinaturaRemovidaAntesDeValidar()
        {
            XmlDocument doc = Status("2", "35", "STATUS");
            // The schema's sequence allows only tpAmb, cUF and xServ, so an appended xmldsig
            // Signature child makes the document invalid unless it is removed first.
            XmlElement assinatura = doc.CreateElement("Signature", "http://www.w3.org/2000/09/xmldsig#");
            doc.DocumentElement.AppendChild(assinatura);
            CValidadorXML validador = new CValidadorXML();
            Assert.False(validador.ValidarXmlContraXsd(doc, new[] { m_xsd }, null, false));
            // With the last argument true, the Signature is removed before validating, so the same
            // document passes.
            Assert.True(validador.ValidarXmlContraXsd(doc, new[] { m_xsd }, null, true));
        }

        [Fact]
        public void ValidadorXML_EsquemaAusente_FalhaSemExcecao()
        {
            string ausente = Path.Combine(m_dir, "nao-existe.xsd");
            // A missing schema file yields false. Had it thrown instead, the test would fail.
            Assert.False(new CValidadorXML().ValidarXmlContraXsd(Status("2", "35", "STATUS"), new[] { ausente }, null, false));
        }

        [Fact]
        public void ValidationHelper_MensagensPorFaceta()
        {
            // Breaks all three facets at once: "3" is not in the enumeration, "3" has one digit
            // instead of two, and "STATUS10" is 8 characters against a maximum of 6. The result is
            // one occurrence per field, in document order.
            List<VALTANOValidationHelperException> ocorrencias = new CValidationHelper().VerificaConsistenciaXml(Status("3", "3", "STATUS10").DocumentElement, m_xsd);
            Assert.Equal(3, ocorrencias.Count);
            Assert.Equal("O campo 'tpAmb' com o valor '3' está inválido. O valor não está entre os valores esperados.", ocorrencias[0].GetMessage());
            // The "2 dígitos" wording comes from the \d{2} pattern facet.
            Assert.Equal("O campo 'cUF' com o valor '3' está inválido. O valor não está no padrão esperado. O padrão esperado é de 2 dígitos.", ocorrencias[1].GetMessage());
            Assert.Equal("O campo 'xServ' com o valor 'STATUS10' está inválido. O tamanho do valor (8) está maior do que o tamanho máximo permitido '6'.", ocorrencias[2].GetMessage());
            // The location starts with the root element name followed by a slash.
            Assert.StartsWith("consStatServ/", ocorrencias[0].GetLocalizacao());
        }

        [Fact]
        public void ValidationHelper_ValorInvalidoEmElementoComAtributo_ColetaAMensagem()
        {
            string xsd = Path.Combine(m_dir, "vNF.xsd");
            // vNF is a decimal with an attribute (simpleContent extension). The text "abc" is not
            // a decimal, while the attribute is valid, so exactly one occurrence must be
            // collected.
            File.WriteAllText(xsd, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='" + Ns + "' elementFormDefault='qualified'>" +
                "<xs:element name='vNF'><xs:complexType><xs:simpleContent><xs:extension base='xs:decimal'><xs:attribute name='moeda' type='xs:string'/>" +
                "</xs:extension></xs:simpleContent></xs:complexType></xs:element></xs:schema>");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<vNF xmlns='" + Ns + "' moeda='BRL'>abc</vNF>");
            List<VALTANOValidationHelperException> ocorrencias = new CValidationHelper().VerificaConsistenciaXml(doc.DocumentElement, xsd);
            Assert.Single(ocorrencias);
        }

        [Fact]
        public void ValidationHelper_EsquemaAusente_Excecao()
        {
            // Unlike ValidarXmlContraXsd, this path throws for a missing schema, and the type is
            // exactly Exception (Assert.Throws does not accept subclasses). The message names the
            // missing file.
            Exception erro = Assert.Throws<Exception>(() => new CValidationHelper().VerificaConsistenciaXml(Status("2", "35", "STATUS").DocumentElement, "nao-existe.xsd"));
            Assert.Contains("nao-existe.xsd", erro.Message);
        }

        [Fact]
        public unsafe void MDFe_MontaDoXmlDeIntegracao()
        {
            // The integration wrapper holds an EnviosSefaz node and an MDFe element in its own
            // namespace. There is no RetornosSefaz node.
            byte[] xml = Encoding.UTF8.GetBytes("<WKRadarMDFe><EnviosSefaz/><MDFe xmlns='http://www.portalfiscal.inf.br/mdfe'><infMDFe Id='MDFe1'/></MDFe></WKRadarMDFe>");
            WKMDFeDocument documento;
            // p is only valid inside the fixed statement, so everything after it in the test works
            // on what the constructor read from the buffer. The length passed is the UTF-8 byte
            // count, not a character count.
            fixed (byte* p = xml)
                documento = new WKMDFeDocument(p, xml.Length);
            // The assembled document's root is the MDFe element itself, with infMDFe and its Id as
            // the first child.
            XmlDocument mdfe = documento.Monta_MDFe();
            Assert.Equal("MDFe", mdfe.DocumentElement.LocalName);
            Assert.Equal("MDFe1", mdfe.DocumentElement.FirstChild.Attributes["Id"].Value);
            Assert.NotNull(documento.GetNodeEnviosSefaz());
            // An absent node comes back as null rather than throwing.
            Assert.Null(documento.GetNodeRetornosSefaz());
        }

        [Fact]
        public unsafe void UnicodeStringMarshaler_DisposeDuasVezesLiberaUmaVez()
        {
            char* texto;
            // The marshaler writes a pointer to a copy of the string into texto. new string(char*)
            // reads up to a null terminator, so the buffer must end in one.
            msclr.interop.UnicodeStringMarshaler marshaler = new msclr.interop.UnicodeStringMarshaler(&texto, "NFS-e");
            Assert.Equal("NFS-e", new string(texto));
            marshaler.Dispose();
            // A second Dispose must not throw.
            marshaler.Dispose();
        }

        /// <summary>
        /// Wraps the given RetornoNFSeXML fragments in WKRadarNFSe/Retornos. With no arguments it
        /// produces an empty Retornos element.
        /// </summary>
        private static XmlDocument Retornos(params string[] retornos)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<WKRadarNFSe><Retornos>" + string.Concat(retornos) + "</Retornos></WKRadarNFSe>");
            return doc;
        }

        [Fact]
        public void NFSe_AutorizacaoDoRetornoMaisAntigoQueATem()
        {
            // Ordered by DataHora (pt-BR), not by position: the 01/03 return comes first.
            XmlDocument rvi = Retornos(
                "<RetornoNFSeXML DataHora='02/03/2026 08:00:00'><x xmlns='urn:a'><CompNfse><Numero>2</Numero></CompNfse></x></RetornoNFSeXML>",
                "<RetornoNFSeXML DataHora='01/03/2026 08:00:00'><x xmlns='urn:a'><CompNfse><Numero>1</Numero></CompNfse></x></RetornoNFSeXML>");
            // Here the CompNfse sits inside an element with its own namespace. The result's root
            // text is just "1", so only the earlier return's content is taken.
            XmlDocument nfse = new WKRVINFSeDocument(rvi, 3106200).Monta_NFSeAutorizacao();
            Assert.Equal("1", nfse.DocumentElement.InnerText);
            // The cast fails unless the first node is an XML declaration, and that declaration
            // must name utf-8.
            Assert.Equal("utf-8", ((XmlDeclaration)nfse.FirstChild).Encoding);
        }

        [Fact]
        public void NFSe_Curitiba_SoRetornosComCodigoAutenticidade()
        {
            XmlDocument rvi = Retornos(
                "<RetornoNFSeXML DataHora='01/03/2026 08:00:00'><CompNfse><Numero>1</Numero></CompNfse></RetornoNFSeXML>",
                "<RetornoNFSeXML DataHora='02/03/2026 08:00:00'><CompNfse><Numero>2</Numero><CodigoAutenticidade>X</CodigoAutenticidade></CompNfse></RetornoNFSeXML>");
            // For this municipality code, only returns whose CompNfse carries CodigoAutenticidade
            // count. The earlier return lacks it, so the later one (Numero 2) is chosen, and
            // Numero is the first child of the result's root.
            Assert.Equal("2", new WKRVINFSeDocument(rvi, 4106902).Monta_NFSeAutorizacao().DocumentElement.FirstChild.InnerText);
            // With no returns at all, the result is null rather than an empty document.
            Assert.Null(new WKRVINFSeDocument(Retornos(), 4106902).Monta_NFSeAutorizacao());
        }

        /// <summary>
        /// The tomador's name contains '&amp;' so the tests can check that it is HTML-escaped in
        /// the body.
        /// </summary>
        private static EmailPadraoData DadosEmail(string leiaute)
        {
            return new EmailPadraoData
            {
                PadraoLeiaute = leiaute, RazaoSocialTomador = "Cliente & Filhos", RazaoSocialPrestdor = "Prestador", NumeroNota = "77",
                CNPJ = "12345678000195", CidadePrefeitura = "Curitiba", CodigoVerificacao = "abc",
            };
        }

        /// <summary>
        /// The layout version changes the body text: "2.00" writes "NFS-e" and "1.00" writes
        /// "NFs-e".
        /// </summary>
        [Theory]
        [InlineData("2.00", "Número da NFS-e: 77")]
        [InlineData("1.00", "Número da NFs-e: 77")]
        public void EmailPadrao_GravaEmlComCorpoDoLeiaute(string leiaute, string trecho)
        {
            // Returns the path of the .eml file written into the given directory.
            string arquivo = new CEmailPadraoGerador().GeraEmailPadrao(m_dir, DadosEmail(leiaute));
            string eml = File.ReadAllText(arquivo);
            Assert.StartsWith("MIME-Version: 1.0", eml);
            // The subject is RFC 2047 encoded-word syntax: UTF-8 bytes in Base64 between
            // =?utf-8?B? and ?=, as the non-ASCII characters require.
            Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("Nota Fiscal de Serviço Eletrônica nº 77")) + "?=", eml);
            // The razão social is HTML-escaped, so "&" becomes "&amp;".
            Assert.Contains("<strong>Cliente &amp; Filhos</strong>", eml);
            Assert.Contains(trecho, eml);
            // The body for this data contains no link.
            Assert.DoesNotContain("href", eml);
            Assert.EndsWith("</html>", eml.TrimEnd());
        }

        [Fact]
        public void EmailPadrao_DiretorioInexistente_Nulo()
        {
            // A directory that does not exist yields null instead of an exception.
            Assert.Null(new CEmailPadraoGerador().GeraEmailPadrao(Path.Combine(m_dir, "nao", "existe"), DadosEmail("2.00")));
        }

        [Fact]
        public void InterpretaEmail_PreencheModeloEApagaOXml()
        {
            string xml = Path.Combine(m_dir, "nfse.xml");
            File.WriteAllText(xml, "<Nfse><Numero>77</Numero><Valor>1234.5</Valor><Email>cliente@cliente.example</Email></Nfse>");
            string modelo = Path.Combine(m_dir, "modelo.eml");
            // Each {xpath}...{/xpath} span is replaced by that expression evaluated against the
            // XML. For example, format-number(1234.5, '#.##0,00', 'brazilian') uses '.' for
            // grouping and ',' for decimals, giving "1.234,50". The template is written in
            // ISO-8859-1, and the output is read back in the same encoding.
            File.WriteAllText(modelo, "From: nfse@empresa.example\r\nTo: {xpath}//Email{/xpath}\r\nSubject: NFS-e {xpath}//Numero{/xpath}\r\nContent-Type: text/html\r\n\r\n" +
                "<p>Nota {xpath}//Numero{/xpath}: R$ {xpath}format-number(//Valor, '#.##0,00', 'brazilian'){/xpath}</p>\r\n", Encoding.GetEncoding("iso-8859-1"));
            string eml = File.ReadAllText(new CInterpretaEmail(m_dir).InterpretaEmail(xml, modelo), Encoding.GetEncoding("iso-8859-1"));
            Assert.Contains("To: cliente@cliente.example", eml);
            Assert.Contains("Subject: NFS-e 77", eml);
            Assert.Contains("<p>Nota 77: R$ 1.234,50</p>", eml);
            // The input XML is deleted after the e-mail is filled, while the template is kept for
            // reuse.
            Assert.False(File.Exists(xml));
            Assert.True(File.Exists(modelo));
        }

        [Fact]
        public void InterpretaEmail_XpathSemFechamento_Excecao()
        {
            string xml = Path.Combine(m_dir, "nfse.xml");
            File.WriteAllText(xml, "<Nfse/>");
            string modelo = Path.Combine(m_dir, "modelo.eml");
            // An opening {xpath} with no {/xpath} makes InterpretaEmail throw
            // ArgumentOutOfRangeException.
            File.WriteAllText(modelo, "Subject: {xpath}//Numero\r\n\r\n<p/>\r\n");
            Assert.Throws<ArgumentOutOfRangeException>(() => new CInterpretaEmail(m_dir).InterpretaEmail(xml, modelo));
        }

        [Fact]
        public void StripNamespaces_TiraPrefixosEDeclaracoesMantendoXmlLang()
        {
            // Both xmlns declarations and the "a:" prefixes disappear, while xml:lang and the
            // plain attribute b stay. Attribute quotes become double quotes, and children are
            // indented by two spaces.
            string sem = NoNamespaceXmlTextWriter.StripNamespaces("<a:x xmlns:a='urn:a' xmlns='urn:b' xml:lang='pt' b='1'><a:y>1</a:y></a:x>");
            // Line endings are normalized to CRLF first, so the comparison holds whatever newline
            // the writer emits.
            Assert.Equal("<x xml:lang=\"pt\" b=\"1\">\r\n  <y>1</y>\r\n</x>", sem.Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        [Fact]
        public void DateTimeComparer_DatasEmPtBR()
        {
            // The strings are read as pt-BR day/month/year, with or without a time. The comparer
            // parses them, as the invalid-month case below shows.
            ArrayList datas = new ArrayList { "10/03/2026", "02/03/2026 10:00", "01/12/2025" };
            datas.Sort(new DateTimeComparer());
            Assert.Equal(new object[] { "01/12/2025", "02/03/2026 10:00", "10/03/2026" }, datas.ToArray());
            // Month 13 cannot be parsed, so Compare throws FormatException instead of ordering the
            // strings.
            Assert.Throws<FormatException>(() => new DateTimeComparer().Compare("13/13/2026", "01/01/2026"));
        }

        [Fact]
        public void OrdenaProcessosPorLote_NumericoENaoTexto()
        {
            List<VALTANORadarXMLData> lotes = new List<VALTANORadarXMLData>
            {
                new VALTANORadarXMLData { m_idLote = "10" }, new VALTANORadarXMLData { m_idLote = "9" }, new VALTANORadarXMLData { m_idLote = "100" },
            };
            // Lot ids are compared as numbers: 9 < 10 < 100. A text sort would give "10", "100",
            // "9".
            lotes.Sort(new OrdenaProcessosPorLote());
            Assert.Equal(new[] { "9", "10", "100" }, lotes.ConvertAll(l => l.m_idLote).ToArray());
            // A non-numeric id throws FormatException during the compare.
            Assert.Throws<FormatException>(() => new OrdenaProcessosPorLote().Compare(new VALTANORadarXMLData { m_idLote = "A" }, lotes[0]));
        }

        [Fact]
        public void Json_NomesDeclarados()
        {
            // Only the declared property name appears, with its value.
            Assert.Equal("{\"dpsXmlGZipB64\":\"x\"}", JsonConvert.SerializeObject(new NFSeNacional.NFSeEnvioDPS { dpsXmlGZipB64 = "x" }));
            // A new EnvioLote serializes an empty array, not null, for loteXmlGZipB64.
            Assert.Equal("{\"loteXmlGZipB64\":[]}", JsonConvert.SerializeObject(new NFSeGovBRDPS.EnvioLote()));
            // "Message = { Code = ... }" sets a property on the Message object the constructor
            // already created. It would throw NullReferenceException if that object were null. The
            // unset fields serialize as nulls, in declaration order.
            Assert.Equal("{\"Message\":{\"Kind\":null,\"Code\":\"E1\",\"Message\":null,\"Detail\":null,\"MessageDev\":null,\"DetailDev\":null,\"DetailError\":null}}",
                JsonConvert.SerializeObject(new NFSePrefeituraModerna.NotaFiscalComErro { Message = { Code = "E1" } }));
            // inscricaoMunicipal is written under the name "im" and comes first, followed by
            // NumeroNota.
            Assert.StartsWith("{\"im\":\"123\",\"NumeroNota\":", JsonConvert.SerializeObject(new DadosNFPrescon { inscricaoMunicipal = "123" }));
            // The lowercase JSON names protocolo, lote and chaveAcesso reach the PascalCase
            // properties.
            NFSeGovBRDPS.RespostaEnvioLote resposta = JsonConvert.DeserializeObject<NFSeGovBRDPS.RespostaEnvioLote>("{\"protocolo\":\"P1\",\"lote\":[{\"chaveAcesso\":\"C1\"}]}");
            Assert.Equal("P1", resposta.Protocolo);
            Assert.Equal("C1", resposta.Lote[0].ChaveAcesso);
        }
    }
}
