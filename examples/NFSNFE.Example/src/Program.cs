// Example: drives NFSNFE's classes the way their caller (the native half of the mixed DLL) does.
// The tax services are reached at the address in App.config (UrlServicosFiscais); when it is empty
// the stand-in in stubs/ServicosFiscais is started here on a free 127.0.0.1 port.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace NFSNFE.Example
{
    /// <summary>
    /// Runs each example area in a fixed sequence from Main. The helpers rely on the two static
    /// folders, so Main must set them before any helper runs. Any exception stops the sequence at
    /// the area that threw.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Folder named dados beside the executable; Validacao reads consStatServ.xsd from it and
        /// Email reads modelo.eml from it.
        /// </summary>
        private static string s_dados;
        /// <summary>
        /// Scratch folder for one run: the Guid in "N" format (32 hex digits, no hyphens) keeps
        /// runs apart. It holds the downloaded WSDLs and the generated e-mail files, and Main's
        /// finally removes it with its contents.
        /// </summary>
        private static string s_temp;

        private static int Main()
        {
            s_dados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados");
            s_temp = Path.Combine(Path.GetTempPath(), "nfsnfe-exemplo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(s_temp);
            // Under Mono a response read to its end still holds its connection until collected; more
            // connections per host keep later calls from waiting on them.
            ServicePointManager.DefaultConnectionLimit = 64;
            // A missing or empty setting starts the local server; otherwise the configured address
            // is used as given. Every call appends a path such as "sefaz/" to it, so it has to end
            // with a slash.
            string url = ConfigurationManager.AppSettings["UrlServicosFiscais"];
            ServicosFiscais.Servidor servidor = null;
            if (string.IsNullOrEmpty(url))
            {
                servidor = new ServicosFiscais.Servidor();
                servidor.Inicia(0);
                url = servidor.UrlBase;
            }
            Console.WriteLine("Serviços fiscais em " + url);
            // The password "1234" is repeated where Parametros and Reinf pass this certificate, so
            // those places must be changed together with this one.
            byte[] certificado = ServicosFiscais.CertificadoTeste.Cria("1234");
            try
            {
                NFe(url, certificado);
                Reinf(url, certificado);
                BeloHorizonte(url);
                Faturamento(url);
                Validacao();
                Documentos();
                Email();
                Utilitarios();
                // 0 is returned only when every area finishes; an exception leaves Main through
                // the finally without a return value.
                return 0;
            }
            finally
            {
                // Only a server started here is disposed; with a configured address servidor stays
                // null.
                if (servidor != null) servidor.Dispose();
                // This runs after the server is disposed; the true argument removes the downloaded
                // WSDLs and generated files along with the folder.
                Directory.Delete(s_temp, true);
            }
        }

        /// <summary>
        /// Each call fetches the service's WSDL from url + "sefaz/" + servico + "?wsdl" into
        /// s_temp, overwriting any earlier copy with the same name. The parameters are built from
        /// that local file, the certificate with its password, and the endpoint URI without ?wsdl;
        /// mod is passed through unchanged.
        /// </summary>
        private static CChamaWebServiceParam Parametros(string url, string servico, byte[] certificado, ushort mod)
        {
            string wsdl = Path.Combine(s_temp, servico + ".wsdl");
            new WebClient().DownloadFile(url + "sefaz/" + servico + "?wsdl", wsdl);
            return new CChamaWebServiceParam(wsdl, true, false, certificado, "1234", 30000, "", "", "", "", 0,
                new Uri(url + "sefaz/" + servico), 1, 2, 0, mod, 0, 0);
        }

        private static void NFe(string url, byte[] certificado)
        {
            XmlDocument status = new XmlDocument();
            status.LoadXml("<consStatServ xmlns='http://www.portalfiscal.inf.br/nfe' versao='4.00'><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ>");
            // The 35 given to Executar matches the cUF in the request.
            XmlNode ret = new CChamaWebService_nfeStatusServicoNF400(Parametros(url, "NFeStatusServico4", certificado, 55))
                .Executar("4.00", 35, status.DocumentElement);
            Console.WriteLine("NF-e status (SP): " + ret.InnerXml);

            // AM, model 55: the service is named NfeAutorizacao4Soap there; the WSDL has the national
            // name, which the call falls back to.
            string chave = ChaveComDV("1326120000000000000155001000000001100000001");
            XmlDocument lote = new XmlDocument();
            lote.LoadXml("<enviNFe xmlns='http://www.portalfiscal.inf.br/nfe' versao='4.00'><idLote>1</idLote><indSinc>1</indSinc>" +
                "<NFe><infNFe Id='NFe" + chave + "' versao='4.00'><ide><cUF>13</cUF><tpAmb>2</tpAmb></ide></infNFe></NFe></enviNFe>");
            ret = new CChamaWebService_nfeAutorizacao400(Parametros(url, "NFeAutorizacao4", certificado, 55))
                .Executar("4.00", 13, lote.DocumentElement);
            Console.WriteLine("NF-e autorização (AM): " + ret.InnerXml);
        }

        /// <summary>
        /// Modulo-11 check digit: digits are weighted 2 to 9 from the rightmost leftward, the
        /// weight restarting at 2 after 9, and dv = 11 - sum % 11. For the key used in NFe the
        /// nonzero products add up to 188; 188 % 11 = 1 gives dv = 10, so 0 is appended.
        /// </summary>
        internal static string ChaveComDV(string chave43)
        {
            int soma = 0, peso = 2;
            // Only indices 42 down to 0 are read. A string shorter than 43 characters throws
            // IndexOutOfRangeException, and characters past the 43rd are left out of the sum but
            // kept in the result. A non-digit adds its code minus '0' without a check.
            for (int i = 42; i >= 0; i--) { soma += (chave43[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            int dv = 11 - soma % 11;
            // sum % 11 lies in 0..10, so dv lies in 1..11; a remainder of 0 or 1 gives 11 or 10,
            // and therefore a 0 digit.
            return chave43 + (dv >= 10 ? 0 : dv);
        }

        private static void Reinf(string url, byte[] certificado)
        {
            // One client object serves both calls: the certificate and timeout stay set, and only
            // m_sURI is switched between the lot send and the query.
            using (CWSDL_EFDREINF reinf = new CWSDL_EFDREINF())
            {
                reinf.m_x509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificado, "1234");
                reinf.m_iTimeOut = 30;
                reinf.m_sURI = url + "reinf/RecepcaoLote";
                string retorno = reinf.RecepcaoLote("<Reinf xmlns='http://www.reinf.esocial.gov.br/schemas/envioLoteEventos/v1_05_01'><loteEventos>" +
                    "<evento id='ID1'><Reinf><evtFechaEvPer><ideContri><tpInsc>1</tpInsc><nrInsc>12345678</nrInsc></ideContri></evtFechaEvPer></Reinf></evento></loteEventos></Reinf>", false);
                Console.WriteLine("EFD-Reinf lote: " + retorno);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(retorno);
                // The query needs the protocol from the send's answer. If that answer has no
                // protocoloEnvio element, the node list gives null and InnerText throws
                // NullReferenceException.
                string protocolo = doc.GetElementsByTagName("protocoloEnvio")[0].InnerText;
                reinf.m_sURI = url + "reinf/Consulta";
                Console.WriteLine("EFD-Reinf consulta: " + reinf.Consulta("<ConsultaResultadoFechamento2099><tipoInscricaoContribuinte>1</tipoInscricaoContribuinte>" +
                    "<numeroInscricaoContribuinte>12345678</numeroInscricaoContribuinte><numeroProtocoloFechamento>" + protocolo + "</numeroProtocoloFechamento></ConsultaResultadoFechamento2099>"));
            }
        }

        private static void BeloHorizonte(string url)
        {
            // cAmbiente is static and is assigned before the instance is created, not per client.
            NFSeWebService.MG.BeloHorizonte.cAmbiente = 2;
            using (NFSeWebService.MG.BeloHorizonte bh = new NFSeWebService.MG.BeloHorizonte())
            {
                bh.Url = url + "bhiss/nfse";
                // The same header goes with both the lot send and the query.
                string cabec = "<cabecalho xmlns='http://www.abrasf.org.br/nfse.xsd' versao='1.00'><versaoDados>1.00</versaoDados></cabecalho>";
                string resposta = bh.RecepcionarLoteRps(cabec, "<EnviarLoteRpsEnvio xmlns='http://www.abrasf.org.br/nfse.xsd'><LoteRps Id='L1'><NumeroLote>1</NumeroLote>" +
                    "<Cnpj>12345678000195</Cnpj><InscricaoMunicipal>1234</InscricaoMunicipal><QuantidadeRps>1</QuantidadeRps><ListaRps><Rps><InfRps><IdentificacaoRps>" +
                    "<Numero>10</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps></InfRps></Rps></ListaRps></LoteRps></EnviarLoteRpsEnvio>");
                Console.WriteLine("BH RecepcionarLoteRps: " + resposta);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(resposta);
                // Protocolo from the send's answer is put into the query; a missing element makes
                // the node list give null and InnerText throw.
                string protocolo = doc.GetElementsByTagName("Protocolo")[0].InnerText;
                Console.WriteLine("BH ConsultarLoteRps: " + bh.ConsultarLoteRps(cabec, "<ConsultarLoteRpsEnvio xmlns='http://www.abrasf.org.br/nfse.xsd'><Prestador>" +
                    "<Cnpj>12345678000195</Cnpj><InscricaoMunicipal>1234</InscricaoMunicipal></Prestador><Protocolo>" + protocolo + "</Protocolo></ConsultarLoteRpsEnvio>"));
            }
        }

        private static void Faturamento(string url)
        {
            using (CWSDL_WKPORTAL_Faturamento faturamento = new CWSDL_WKPORTAL_Faturamento())
            {
                faturamento.m_sURI = url + "portal/faturamento";
                nflwcf.WKPortalFaturamento.StatusBloqueioNFe status = faturamento.GetStatusBloqueioNFe(
                    new nflwcf.WKPortalFaturamento.ParametrosBloqueioNFe { CNPJ = "12345678000195" });
                Console.WriteLine("Bloqueio de emissão: " + status.Bloqueado + " - " + status.Mensagem);
                // retorno starts null and is filled only through the ref argument of
                // GetTicketEmissaoNFeELF. If the call leaves it null, the Mensagem read below
                // throws NullReferenceException.
                nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeRetorno retorno = null;
                nflwcf.WKPortalFaturamento.ResultadoGetTicketEmissaoNFeELF ticket = faturamento.GetTicketEmissaoNFeELF(
                    new nflwcf.WKPortalFaturamento.DadosELFEmissaoNFeSolicitacao { CNPJ = "12345678000195" }, ref retorno);
                Console.WriteLine("Ticket de emissão: " + ticket + " - " + retorno.Mensagem);
            }
        }

        private static void Validacao()
        {
            string xsd = Path.Combine(s_dados, "consStatServ.xsd");
            const string ns = "http://www.portalfiscal.inf.br/nfe";
            XmlDocument valido = new XmlDocument();
            valido.LoadXml("<consStatServ xmlns='" + ns + "' versao='4.00'><tpAmb>2</tpAmb><cUF>35</cUF><xServ>STATUS</xServ></consStatServ>");
            XmlDocument invalido = new XmlDocument();
            // The invalid document differs from the valid one only in tpAmb and cUF, so any error
            // reported for it comes from those two values.
            invalido.LoadXml("<consStatServ xmlns='" + ns + "' versao='4.00'><tpAmb>3</tpAmb><cUF>3</cUF><xServ>STATUS</xServ></consStatServ>");
            // The schema is named without a folder, and GetCompleteFullPathArquivoSchema is given
            // s_dados. Its result, not the object built here, is what Faca receives.
            CNFE_TipoXML tipo = new CNFE_TipoXML { m_aArquivosEsquemas = new[] { "consStatServ.xsd" }, m_Namespace = ns }
                .GetCompleteFullPathArquivoSchema(s_dados);
            CValidadorXML validador = new CValidadorXML();
            Console.WriteLine("Faca (válido): " + validador.Faca(valido.DocumentElement, tipo));
            // The same invalid document then goes through three paths: Faca with the schema type,
            // ValidarXmlContraXsd with the xsd path given directly, and CValidationHelper. That
            // last path yields one exception object per finding, printed with its location and
            // message.
            Console.WriteLine("Faca (inválido): " + validador.Faca(invalido.DocumentElement, tipo));
            Console.WriteLine("ValidarXmlContraXsd (inválido): " + validador.ValidarXmlContraXsd(invalido, new[] { xsd }, null, false));
            foreach (VALTANOValidationHelperException ocorrencia in new CValidationHelper().VerificaConsistenciaXml(invalido.DocumentElement, xsd))
                Console.WriteLine("  " + ocorrencia.GetLocalizacao() + ": " + ocorrencia.GetMessage());
        }

        private static void Documentos()
        {
            XmlDocument integracao = new XmlDocument();
            // The MDF-e sits inside the WKRadarMDFe wrapper next to an empty EnviosSefaz element;
            // the document is built from the whole wrapper.
            integracao.LoadXml("<WKRadarMDFe><EnviosSefaz/><MDFe xmlns='http://www.portalfiscal.inf.br/mdfe'><infMDFe Id='MDFe1' versao='3.00'/></MDFe></WKRadarMDFe>");
            Console.WriteLine("Monta_MDFe: " + new WKMDFeDocument(integracao).Monta_MDFe().OuterXml);

            XmlDocument rvi = new XmlDocument();
            // Two returns with different DataHora values: the lot send's answer, and a later query
            // answer holding the NFS-e number 77.
            rvi.LoadXml("<WKRadarNFSe><Retornos>" +
                "<RetornoNFSeXML DataHora='01/02/2026 10:00:00'><EnviarLoteRpsResposta xmlns='http://www.abrasf.org.br/nfse.xsd'><Protocolo>1</Protocolo></EnviarLoteRpsResposta></RetornoNFSeXML>" +
                "<RetornoNFSeXML DataHora='02/02/2026 09:00:00'><ConsultarLoteRpsResposta xmlns='http://www.abrasf.org.br/nfse.xsd'><ListaNfse><CompNfse><Nfse><InfNfse><Numero>77</Numero></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarLoteRpsResposta></RetornoNFSeXML>" +
                "</Retornos></WKRadarNFSe>");
            Console.WriteLine("Monta_NFSeAutorizacao: " + new WKRVINFSeDocument(rvi, 3106200).Monta_NFSeAutorizacao().OuterXml);
        }

        private static void Email()
        {
            EmailPadraoData dados = new EmailPadraoData
            {
                PadraoLeiaute = "2.00", RazaoSocialTomador = "Cliente & Filhos", RazaoSocialPrestdor = "Empresa Teste", NumeroNota = "77",
                CNPJ = "12345678000195", InscricaoMunicipal = "1234", DataEmissao = "02/02/2026", HoraEmissao = "09:00",
                CidadePrefeitura = "Belo Horizonte", CodigoVerificacao = "abc123",
            };
            // GeraEmailPadrao gets the scratch folder along with the data, and its return value is
            // what gets printed.
            Console.WriteLine("E-mail padrão: " + new CEmailPadraoGerador().GeraEmailPadrao(s_temp, dados));

            string xml = Path.Combine(s_temp, "nfse.xml");
            // The NFS-e is written to the scratch folder first because InterpretaEmail takes a
            // file path, not XML text.
            File.WriteAllText(xml, "<CompNfse><Nfse><InfNfse><Numero>77</Numero><Servico><Valores><ValorServicos>1234.5</ValorServicos></Valores></Servico>" +
                "<TomadorServico><Tomador><RazaoSocial>Cliente</RazaoSocial><Contato><Email>cliente@cliente.example</Email></Contato></Tomador></TomadorServico></InfNfse></Nfse></CompNfse>");
            // InterpretaEmail is given the NFS-e file and the modelo.eml template. It returns the
            // path of the message it produced, which is read back as ISO-8859-1.
            string eml = new CInterpretaEmail(s_temp).InterpretaEmail(xml, Path.Combine(s_dados, "modelo.eml"));
            Console.WriteLine("E-mail do modelo (" + eml + "):");
            Console.WriteLine(File.ReadAllText(eml, Encoding.GetEncoding("iso-8859-1")));
        }

        private static void Utilitarios()
        {
            Console.WriteLine("StripNamespaces: " + NoNamespaceXmlTextWriter.StripNamespaces("<a:x xmlns:a='urn:a'><a:y>1</a:y></a:x>"));
            ArrayList datas = new ArrayList { "10/03/2026", "02/03/2026", "01/12/2025" };
            // The strings are ordered by DateTimeComparer, which ArrayList.Sort calls with the
            // elements as objects, not by an ordinal string comparison.
            datas.Sort(new DateTimeComparer());
            Console.WriteLine("DateTimeComparer: " + string.Join(", ", (string[])datas.ToArray(typeof(string))));
            List<VALTANORadarXMLData> lotes = new List<VALTANORadarXMLData>
            {
                new VALTANORadarXMLData { m_idLote = "10" }, new VALTANORadarXMLData { m_idLote = "9" },
            };
            // Ids "10" and "9" already stand in the order an ordinal string sort would give, so
            // the printed pair shows whether OrdenaProcessosPorLote reorders them.
            lotes.Sort(new OrdenaProcessosPorLote());
            Console.WriteLine("OrdenaProcessosPorLote: " + lotes[0].m_idLote + ", " + lotes[1].m_idLote);
            Console.WriteLine("NFS-e Nacional: " + JsonConvert.SerializeObject(new NFSeNacional.NFSeEnvioDPS { dpsXmlGZipB64 = "H4sI" }));
            // loteXmlGZipB64 = { ... } is a collection initializer: it calls Add on the collection
            // the property already holds. EnvioLote must therefore create that collection itself,
            // or this throws NullReferenceException.
            Console.WriteLine("GovBR DPS: " + JsonConvert.SerializeObject(new NFSeGovBRDPS.EnvioLote { loteXmlGZipB64 = { "H4sI" } }));
            Console.WriteLine("Prefeitura Moderna: " + JsonConvert.SerializeObject(new NFSePrefeituraModerna.Cancelamento { Motivo = "Erro" }));
            // Substring(0, 12) throws ArgumentOutOfRangeException if the serialized JSON is
            // shorter than 12 characters.
            Console.WriteLine("Prescon: " + JsonConvert.SerializeObject(new DadosNFPrescon { inscricaoMunicipal = "1234" }).Substring(0, 12) + "...");
        }
    }
}
