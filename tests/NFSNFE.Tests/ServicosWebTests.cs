/*
 * Runs the NF-e, EFD-Reinf, NFS-e and portal clients end to end against the services behind
 * ServicosFixture, which xUnit creates once and shares across every test in this class. Each test
 * takes its endpoint from the fixture's Url or Parametros, sends a request, and reads the reply
 * through Xml and Texto. The NF-e tests check how a client picks its service and WSDL file for a
 * UF. The Reinf tests check that a non-Reinf reply raises a fixed message, with or without
 * retries. The remaining tests check the typed results of the municipal and portal clients.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Xunit;

namespace NFSNFE.Tests
{
    public class ServicosWebTests : IClassFixture<ServicosFixture>
    {
        /// <summary>
        /// Injected by xUnit through the constructor and shared with the other tests; one test
        /// changes the CChamaWebServiceParam it obtains from Parametros.
        /// </summary>
        private readonly ServicosFixture m_servicos;

        public ServicosWebTests(ServicosFixture servicos)
        {
            m_servicos = servicos;
        }

        /// <summary>
        /// Parses a string and returns its root element; it is used both to build request bodies
        /// and to read string replies.
        /// </summary>
        private static XmlElement Xml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Matches by qualified name, so unprefixed elements in a default namespace are found; a
        /// missing tag makes [0] null and ends in a NullReferenceException.
        /// </summary>
        private static string Texto(XmlNode no, string nome)
        {
            return ((XmlElement)no).GetElementsByTagName(nome)[0].InnerText;
        }

        [Fact]
        public void Executar_StatusDoServicoNFe()
        {
            // The request goes in as an XmlElement with version "4.00" and UF 35; the returned
            // node must carry the expected cStat and echo the UF in cUF.
            XmlNode ret = new CChamaWebService_nfeStatusServicoNF400(m_servicos.Parametros("NFeStatusServico4", 55)).Executar("4.00", 35,
                Xml("<consStatServ xmlns='http://www.portalfiscal.inf.br/nfe' versao='4.00'><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ>"));
            Assert.Equal("107", Texto(ret, "cStat"));
            Assert.Equal("35", Texto(ret, "cUF"));
        }

        [Fact]
        public void Executar_AutorizacaoNoAM_CaiNoServicoNacionalDoWsdl()
        {
            // AM (13), model 55, names the service NfeAutorizacao4Soap; the WSDL only has NFeAutorizacao4.
            string chave = "13261200000000000001550010000000011000000010";
            // In document order, the first cStat belongs to the outer batch reply (104) and the
            // second, at index 1, to the note's own result (100), which also carries the key.
            XmlNode ret = new CChamaWebService_nfeAutorizacao400(m_servicos.Parametros("NFeAutorizacao4", 55)).Executar("4.00", 13,
                Xml("<enviNFe xmlns='http://www.portalfiscal.inf.br/nfe' versao='4.00'><idLote>1</idLote><indSinc>1</indSinc><NFe><infNFe Id='NFe" + chave + "'><ide><cUF>13</cUF><tpAmb>2</tpAmb></ide></infNFe></NFe></enviNFe>"));
            Assert.Equal("104", Texto(ret, "cStat"));
            Assert.Equal(chave, Texto(ret, "chNFe"));
            Assert.Equal("100", ((XmlElement)ret).GetElementsByTagName("cStat")[1].InnerText);
        }

        [Fact]
        public void Executar_ArquivoWsdlDeMGInexistente_ProcuraODeSPEFalha()
        {
            CChamaWebServiceParam param = m_servicos.Parametros("NFeStatusServico4", 55);
            // The WSDL path names a nonexistent MG file in the temp folder. The client then tries
            // the SP file of the same service and, finding neither, throws an IOException whose
            // message ends with the SP file name. The HResult check pins the error code to this
            // value.
            param.m_ArquivoWSDL = Path.Combine(Path.GetTempPath(), "nfeStatusServicoNF_400_Hom_MG.dll");
            IOException erro = Assert.Throws<IOException>(() => new CChamaWebService_nfeStatusServicoNF400(param).Executar("4.00", 31, Xml("<x/>")));
            Assert.EndsWith("nfeStatusServicoNF_400_Hom_SP.dll", erro.Message);
            Assert.Equal(unchecked((int)0x80070002), erro.HResult);
        }

        [Fact]
        public void EFDReinf_RecepcaoLoteEConsultaDoFechamento()
        {
            using (CWSDL_EFDREINF reinf = new CWSDL_EFDREINF())
            {
                // The fixture's certificate is opened with its password, and the timeout is set
                // before any call.
                reinf.m_x509Certificate2 = new X509Certificate2(m_servicos.Certificado, "1234");
                reinf.m_iTimeOut = 30;
                // One client is reused for both calls, changing only m_sURI. The protocoloEnvio
                // from the batch reply is fed into the closing query, whose nrProtEntr must echo
                // it and whose cdRetorno must be 0.
                reinf.m_sURI = m_servicos.Url + "reinf/RecepcaoLote";
                XmlElement lote = Xml(reinf.RecepcaoLote("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Reinf><loteEventos><evento id='ID1'><Reinf><evtFechaEvPer><ideContri><nrInsc>12345678</nrInsc></ideContri></evtFechaEvPer></Reinf></evento></loteEventos></Reinf>", false));
                Assert.Equal("1", Texto(lote, "cdResposta"));
                string protocolo = Texto(lote, "protocoloEnvio");

                reinf.m_sURI = m_servicos.Url + "reinf/Consulta";
                XmlElement consulta = Xml(reinf.Consulta("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultaResultadoFechamento2099><tipoInscricaoContribuinte>1</tipoInscricaoContribuinte><numeroInscricaoContribuinte>12345678</numeroInscricaoContribuinte><numeroProtocoloFechamento>" + protocolo + "</numeroProtocoloFechamento></ConsultaResultadoFechamento2099>"));
                Assert.Equal("0", Texto(consulta, "cdRetorno"));
                Assert.Equal(protocolo, Texto(consulta, "nrProtEntr"));
            }
        }

        [Fact]
        public void EFDReinf_RespostaSemReinf_NaoEhPlausivel()
        {
            using (CWSDL_EFDREINF reinf = new CWSDL_EFDREINF())
            {
                reinf.m_x509Certificate2 = new X509Certificate2(m_servicos.Certificado, "1234");
                reinf.m_iTimeOut = 30;
                // A service that answers 200 with another document (an NF-e status reply).
                reinf.m_sURI = m_servicos.Url + "sefaz/NFeStatusServico4";
                // An HTTP 200 that carries some other XML is not returned to the caller; Consulta
                // raises an exception with this exact message instead.
                Exception erro = Assert.ThrowsAny<Exception>(() => reinf.Consulta("<nfeDadosMsg><consStatServ><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ></nfeDadosMsg>"));
                Assert.Equal("O web service não retornou uma resposta plausível.", erro.Message);
            }
        }

        [Fact]
        public void EFDReinf_RespostaSemReinfComTentativas_ReportaOErro()
        {
            using (CWSDL_EFDREINF reinf = new CWSDL_EFDREINF())
            {
                reinf.m_x509Certificate2 = new X509Certificate2(m_servicos.Certificado, "1234");
                reinf.m_iTimeOut = 30;
                // With two attempts allowed, RecepcaoLote, Consulta and ConsultaAssincrono all
                // still surface the same fixed message, so retrying does not replace the error
                // with another one.
                reinf.m_iQuantidadeTentativas = 2;
                // The NF-e status service answers the POST with a status reply and the GET with its WSDL.
                reinf.m_sURI = m_servicos.Url + "sefaz/NFeStatusServico4";
                string status = "<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/'><soapenv:Body><nfeDadosMsg><consStatServ><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ></nfeDadosMsg></soapenv:Body></soapenv:Envelope>";
                Assert.Equal("O web service não retornou uma resposta plausível.", Assert.ThrowsAny<Exception>(() => reinf.RecepcaoLote(status, true)).Message);
                Assert.Equal("O web service não retornou uma resposta plausível.", Assert.ThrowsAny<Exception>(() => reinf.Consulta("<nfeDadosMsg><consStatServ><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ></nfeDadosMsg>")).Message);
                Assert.Equal("O web service não retornou uma resposta plausível.", Assert.ThrowsAny<Exception>(() => reinf.ConsultaAssincrono("")).Message);
            }
        }

        [Fact]
        public void BeloHorizonte_RecepcionarEConsultarLoteRps()
        {
            // cAmbiente is static, so this value is set before the client is built and stays set
            // for any later code in the same process.
            NFSeWebService.MG.BeloHorizonte.cAmbiente = 2;
            using (NFSeWebService.MG.BeloHorizonte bh = new NFSeWebService.MG.BeloHorizonte())
            {
                bh.Url = m_servicos.Url + "bhiss/nfse";
                // The reply echoes lote 5, and its Protocolo drives the query. The query must
                // return exactly one CompNfse, and the IdentificacaoRps text must be the RPS
                // number 10.
                XmlElement envio = Xml(bh.RecepcionarLoteRps("<cabecalho/>", "<EnviarLoteRpsEnvio><LoteRps><NumeroLote>5</NumeroLote><Cnpj>12345678000195</Cnpj><ListaRps><Rps><InfRps><IdentificacaoRps><Numero>10</Numero></IdentificacaoRps></InfRps></Rps></ListaRps></LoteRps></EnviarLoteRpsEnvio>"));
                Assert.Equal("5", Texto(envio, "NumeroLote"));
                XmlElement consulta = Xml(bh.ConsultarLoteRps("<cabecalho/>", "<ConsultarLoteRpsEnvio><Prestador><Cnpj>12345678000195</Cnpj></Prestador><Protocolo>" + Texto(envio, "Protocolo") + "</Protocolo></ConsultarLoteRpsEnvio>"));
                Assert.Equal(1, consulta.GetElementsByTagName("CompNfse").Count);
                Assert.Equal("10", Texto(consulta, "IdentificacaoRps"));
            }
        }

        [Fact]
        public void Portal2_ValidaLoginComWsdlDinamico_NaoValida()
        {
            using (CWSDL_WKPORTAL2 portal = new CWSDL_WKPORTAL2())
            {
                // With m_WSDLDinamico set and no URI given, ValidaLogin reports
                // ResultadoGuardaNFe.Erro rather than throwing; the ref output starts as null.
                portal.m_WSDLDinamico = true;
                nflwcf.WKPortal2.DadosValidacaoSaida saida = null;
                Assert.Equal(nflwcf.WKPortal2.ResultadoGuardaNFe.Erro, portal.ValidaLogin(new nflwcf.WKPortal2.DadosValidacaoEntrada { Usuario = "u", Senha = "s" }, ref saida));
            }
        }

        [Fact]
        public void Faturamento_EmissaoBloqueadaSemTicket()
        {
            // The CNPJ is reported as blocked, and GetTicketEmissaoNFeELF returns BLOQUEADO while
            // filling the ref output; that output must be non-null but carry no Ticket.
            using (CWSDL_WKPORTAL_Faturamento faturamento = new CWSDL_WKPORTAL_Faturamento())
            {
                faturamento.m_sURI = m_servicos.Url + "portal/faturamento";
                Assert.True(faturamento.GetStatusBloqueioNFe(new nflwcf.WKPortalFaturamento.ParametrosBloqueioNFe { CNPJ = "12345678000195" }).Bloqueado);
                nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeRetorno retorno = null;
                Assert.Equal(nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF.BLOQUEADO, faturamento.GetTicketEmissaoNFeELF(
                    new nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeSolicitacao { CNPJ = "12345678000195" }, ref retorno));
                Assert.Null(retorno.Ticket);
            }
            // The second client uses its own generated types against the same path; it also
            // reports a block and answers GuardaUtilizacaoNFe with GUARDARFALSO.
            using (CWSDL_WKPORTAL_Faturamento2 faturamento2 = new CWSDL_WKPORTAL_Faturamento2())
            {
                faturamento2.m_sURI = m_servicos.Url + "portal/faturamento";
                Assert.True(faturamento2.GetStatusBloqueioNFe(new nflwcf.WKPortalFaturamento2.ParametrosBloqueioNFe { CNPJ = "1" }).Bloqueado);
                Assert.Equal(nflwcf.WKPortalFaturamento2.ResultadoGuardaUtilizacaoNFe.GUARDARFALSO,
                    faturamento2.GuardaUtilizacaoNFe(new nflwcf.WKPortalFaturamento2.DadosUtilizacaoNFe { CNPJ = "1" }));
            }
        }
    }
}
