/*
 * Builds and sends NFe distribution and manifest requests and provides the helpers the surrounding
 * UI uses. GetXmlEnvioConsultaDestFactory is the entry point for NSU queries: it hands the CTe
 * case to BussinessCTe, while the NFe case and the by-key download are serialized through
 * XmlUtil.ObjectToXml. The four manifest builders produce a bare envEvento with apostrophe-quoted
 * attributes and no XML declaration, a form BuildManifestacaoNFe can embed inside a SOAP 1.2
 * envelope and post with a client certificate. GetDownloadNfe posts distribution requests the same
 * way. The remaining members format dates, CNPJ and CPF values, read and write XML files, and
 * check a grid for a key already listed.
 */
using DAO.PortalFiscal.Nfe;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DAO.Util;

namespace DAO.Bussiness
{
    public class BussinessController
    {
        /// <summary>
        /// Same fifteen-zero padding source as in BussinessCTe.
        /// </summary>
        private const string ZEROS = "000000000000000";

        /// <summary>
        /// Same behaviour as the BussinessCTe method: parses the string into a new XmlDocument and
        /// rethrows XmlException or IOException as a fresh exception carrying only the message.
        /// </summary>
        public XmlDocument GetXmlReturnToDoc(string xml)
        {
            XmlDocument doc = null;

            try
            {
                using (var stringReader = new StringReader(xml))
                {
                    using (var xmlReader = XmlReader.Create(stringReader))
                    {
                        doc = new XmlDocument();
                        doc.Load(xmlReader);
                    }
                }
            }
            catch (XmlException e)
            {
                throw new XmlException(e.Message);
            }
            catch (IOException e)
            {
                throw new IOException(e.Message);
            }

            return doc;
        }

        /// <summary>
        /// Dispatch point for NSU queries. With isCTe true it delegates to BussinessCTe, whose
        /// builder takes no CPF. Otherwise it builds the NFe request with CNPJ when that is
        /// non-empty and CPF otherwise.
        /// </summary>
        public string GetXmlEnvioConsultaDestFactory(string tpAmbiente, string CNPJ, string CPF, string ultNSU, string ufAutor, bool isCTe)
        {
            if (isCTe)
            {
                var bussinessControllerCTe = new BussinessCTe();

                return bussinessControllerCTe.GetXmlEnvioConsultaDestFactory(tpAmbiente, CNPJ, ultNSU, ufAutor);   
            }
            else
            {
                var dFeInt = new DistDFeInt
                {
                    versao = "1.00"
                };

                if (!string.IsNullOrEmpty(CNPJ))
                {
                    dFeInt.cnpj = CNPJ;
                }
                else
                {
                    dFeInt.cpf = CPF;
                }

                dFeInt.cufAutor = ufAutor;
                dFeInt.tpAmb = tpAmbiente;

                // Left-pads ultNSU to fifteen characters as in BussinessCTe, so "42" becomes
                // thirteen zeros followed by "42". A value longer than fifteen characters makes
                // Substring throw.
                var distNSU = new DistDFeInt.DistNSU()
                {
                    ultNSU = ZEROS.Substring(ultNSU.Length) + ultNSU
                };

                dFeInt.distNSU = distNSU;

                return XmlUtil.ObjectToXml(dFeInt);
            }
        }

        /// <summary>
        /// Returns an empty string when isCTe is true, so callers get nothing to send for CTe from
        /// here. Only the NFe branch builds a request, at version 1.01, with CPF chosen when CNPJ
        /// is null or empty.
        /// </summary>
        public string GetXmlEnvioDownloadPorChave(string tpAmbiente, string CNPJ, string CPF, string chaveNFe, string ufAutor, bool isCTe)
        {
            string xml = "";

            if (!isCTe)
            {
                var dFeInt = new DistDFeInt()
                {
                    versao = "1.01",
                    tpAmb = tpAmbiente,
                    cufAutor = ufAutor
                };

                if (string.IsNullOrEmpty(CNPJ))
                {
                    dFeInt.cpf = CPF;
                }
                else
                {
                    dFeInt.cnpj = CNPJ;
                }

              var consChNFe = new DistDFeInt.ConsChNFe()
                {
                    chNFe = chaveNFe
                };
                dFeInt.consChNFe = consChNFe;

                xml = XmlUtil.ObjectToXml(dFeInt);
            }

            return xml;
        }

        /// <summary>
        /// Same transport as BussinessCTe.GetDownloadCte: a blocking POST of text/xml with the
        /// client certificate. It returns the body only for a 2xx status and an empty string
        /// otherwise, and rethrows exceptions as a plain Exception with only the message.
        /// </summary>
        public string GetDownloadNfe(string xmlEnvioDownload, string url, X509Certificate2 certificado)
        {
            string resposta = "";
            try
            {
                WebRequestHandler handler = new WebRequestHandler();
                handler.ClientCertificates.Add(certificado);

                using (var client = new HttpClient(handler))
                {
                    var content = new StringContent(xmlEnvioDownload, System.Text.Encoding.UTF8, "text/xml");

                    var response = client.PostAsync(url, content);
                    var result = response.Result.Content.ReadAsStringAsync();

                    if (response.Result.IsSuccessStatusCode)
                    {
                        resposta = result.Result;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return resposta;
        }

        /// <summary>
        /// Current local time with its UTC offset, formatted with a culture-independent
        /// DateTimeFormatInfo so the separators do not depend on the machine's culture.
        /// </summary>
        public string GetDateTemporalType()
        {
            DateTimeFormatInfo dateFormat = new DateTimeFormatInfo();

            return DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ssK", dateFormat);
        }

        /// <summary>
        /// Parses only the part before the first "T" when one is present, so oldFormat must match
        /// that date part. The output uses the current culture because no provider is passed.
        /// </summary>
        public string GetDateType(string oldFormat, string newFormat, string dataTexto)
        {
            DateTime date;

            if (dataTexto.Contains("T"))
            {
                date = DateTime.ParseExact(dataTexto.Remove(dataTexto.IndexOf("T")), oldFormat, CultureInfo.InvariantCulture);
            }
            else
            {
                date = DateTime.ParseExact(dataTexto, oldFormat, CultureInfo.InvariantCulture);
            }

            return date.ToString(newFormat);
        }
        
        /// <summary>
        /// Unlike the other overload, this parses the whole dataTexto and appends hora after a
        /// literal "T" without checking it. hora must therefore already be in the time form the
        /// receiver expects.
        /// </summary>
        public string GetDateTemporalType(string oldFormat, string newFormat, string dataTexto, string hora)
        {
            DateTime date = DateTime.ParseExact(dataTexto, oldFormat, CultureInfo.InvariantCulture);

            return date.ToString(newFormat) + "T" + hora;
        }

        /// <summary>
        /// NFe event for code 210200. Unlike the CTe version it emits no XML declaration, which
        /// lets the text be embedded as is in the SOAP body that BuildManifestacaoNFe builds. Id is
        /// "ID" + code + chave + "01", and nSeqEvento is fixed at 1.
        /// </summary>
        public string GetXmlManifestacaoConfirmacaoDaOperacao(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<envEvento versao='1.00' xmlns='http://www.portalfiscal.inf.br/nfe'>");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao='1.00'>");
            xml.Append("<infEvento Id='ID210200").Append(chave).Append("01").Append("'>");
            xml.Append("<cOrgao>").Append(cOrgao).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(tpAmbiente).Append("</tpAmb>");
            // A non-empty cnpj is used. Otherwise CPF is written even if cpf is empty, giving an
            // empty element.
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(dhEvento).Append("</dhEvento>");
            xml.Append("<tpEvento>210200</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao='1.00'>");
            xml.Append("<descEvento>Confirmacao da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Code 210210. The root lists xmlns before versao, which makes no difference to how the
        /// XML parses.
        /// </summary>
        public string GetXmlManifestacaoCienciaDaOperacao(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<envEvento xmlns='http://www.portalfiscal.inf.br/nfe' versao='1.00'>");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao='1.00'>");
            xml.Append("<infEvento Id='ID210210").Append(chave).Append("01").Append("'>");
            xml.Append("<cOrgao>").Append(cOrgao).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(tpAmbiente).Append("</tpAmb>");
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(dhEvento).Append("</dhEvento>");
            xml.Append("<tpEvento>210210</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao='1.00'>");
            xml.Append("<descEvento>Ciencia da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Code 210220, same layout. Values other than the fixed texts are appended without
        /// escaping, so they must already be valid element content.
        /// </summary>
        public string GetXmlManifestacaoDesconhecimentoDaOperacao(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<envEvento versao='1.00' xmlns='http://www.portalfiscal.inf.br/nfe'>");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao='1.00'>");
            xml.Append("<infEvento Id='ID210220").Append(chave).Append("01").Append("'>");
            xml.Append("<cOrgao>").Append(cOrgao).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(tpAmbiente).Append("</tpAmb>");
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(dhEvento).Append("</dhEvento>");
            xml.Append("<tpEvento>210220</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao='1.00'>");
            xml.Append("<descEvento>Desconhecimento da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Same layout plus xJust. The justification is XML-escaped before it is appended, so
        /// characters such as "&lt;" or "&amp;" keep the XML well formed.
        /// </summary>
        public string GetXmlManifestacaoOperacaoNaoRealizada(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento, string justificativa)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<envEvento versao='1.00' xmlns='http://www.portalfiscal.inf.br/nfe'>");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao='1.00'>");
            xml.Append("<infEvento Id='ID210240").Append(chave).Append("01").Append("'>");
            xml.Append("<cOrgao>").Append(cOrgao).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(tpAmbiente).Append("</tpAmb>");
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(dhEvento).Append("</dhEvento>");
            xml.Append("<tpEvento>210240</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao='1.00'>");
            xml.Append("<descEvento>Operacao nao Realizada</descEvento>");
            // A null justificativa passes through Escape as null and appends nothing, leaving an
            // empty xJust element.
            xml.Append("<xJust>").Append(System.Security.SecurityElement.Escape(justificativa)).Append("</xJust>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Overwrites any existing file. It writes with the system ANSI code page rather than
        /// UTF-8, and failures are printed to the console and passed on to the caller.
        /// </summary>
        public void CreateNFeXmlArchive(string archiveContent, string archiveCreateLocale)
        {
            try
            {
                using (FileStream fs = new FileStream(archiveCreateLocale, FileMode.Create))
                {
                    // GetBytes adds no byte order mark, so nothing in the file records which code
                    // page was used.
                    byte[] info = System.Text.Encoding.Default.GetBytes(archiveContent);
                    fs.Write(info, 0, info.Length);
                }
            }
            catch (IOException e)
            {
                Console.WriteLine(e.StackTrace);
                // throw; keeps the original stack trace. Both handlers log and rethrow alike.
                throw;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Reads the whole file and joins its lines with no separator, so line breaks disappear:
        /// "&lt;a&gt;" and "&lt;b/&gt;" on two lines become "&lt;a&gt;&lt;b/&gt;", and text split
        /// across lines is joined directly. The reader honours a byte order mark and otherwise
        /// decodes as UTF-8.
        /// </summary>
        public static string ReadArchive(string fileXML)
        {
            StringBuilder xml = new StringBuilder();

            using (System.IO.StreamReader stream = new System.IO.StreamReader(fileXML))
            {
                String linha;

                while ((linha = stream.ReadLine()) != null)
                {
                    xml.Append(linha);
                }
            }

            return xml.ToString();
        }

        /// <summary>
        /// Wraps the event XML in a SOAP 1.2 envelope whose header carries data version 4.00 and
        /// the uf code, then posts it with the client certificate. The XML is inserted verbatim, so
        /// it must be a fragment with no XML declaration of its own. The request goes to whatever
        /// Util.EnderecoServico.Url returns for the fixed service address.
        /// </summary>
        public string BuildManifestacaoNFe(string xmlManifestoAssinado, X509Certificate2 certificado, string uf)
        {
            string url = Util.EnderecoServico.Url("https://www.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx");
            string bodyRequisicaoManifestacao = "<?xml version='1.0' encoding='UTF-8'?>" + 
                                                "<soapenv:Envelope xmlns:soapenv='http://www.w3.org/2003/05/soap-envelope'>" + 
                                                "<soapenv:Header>" + 
                                                "<ns1:nfeCabecMsg xmlns:ns1='http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4'" + 
                                                " soapenv:mustUnderstand='false'>" + 
                                                    "<ns1:versaoDados>4.00</ns1:versaoDados>" + 
                                                    "<ns1:cUF>" + uf + "</ns1:cUF>" + 
                                                "</ns1:nfeCabecMsg>" + 
                                                "</soapenv:Header>" + 
                                                "<soapenv:Body>" + 
                                                "<ns1:nfeDadosMsg xmlns:ns1='http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4'>" + 
                                                xmlManifestoAssinado + 
                                                "</ns1:nfeDadosMsg>" + 
                                                "</soapenv:Body>" + 
                                                "</soapenv:Envelope>";
            try
            {
                WebRequestHandler handler = new WebRequestHandler();
                handler.ClientCertificates.Add(certificado);
                using (var client = new HttpClient(handler))
                {
                    var content = new StringContent(bodyRequisicaoManifestacao, System.Text.Encoding.UTF8, "text/xml");
                    var response = client.PostAsync(url, content);
                    // Unlike GetDownloadNfe, this returns the body for every status code, so a
                    // fault reply comes back as text rather than as an empty string. Exceptions
                    // are rethrown as a plain Exception with only the message.
                    return response.Result.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts punctuation at fixed positions and expects 14 characters: "12345678901234"
        /// becomes "12.345.678/9012-34". Fewer than 12 characters makes Substring throw
        /// ArgumentOutOfRangeException, and any extra characters all land after the dash.
        /// </summary>
        public string GetCnpjFormatted(string cnpj)
        {
            var result = string.Format("{0}.", cnpj.Substring(0, 2));
            result += string.Format("{0}.", cnpj.Substring(2, 3));
            result += string.Format("{0}/", cnpj.Substring(5, 3));
            result += string.Format("{0}-", cnpj.Substring(8, 4));
            result += string.Format("{0}", cnpj.Substring(12));

            return result;
        }

        /// <summary>
        /// Expects 11 characters: "12345678901" becomes "123.456.789-01". Fewer than 9 characters
        /// throws, and with exactly 9 the part after the dash is empty.
        /// </summary>
        public string GetCpfFormatted(string cpf)
        {
            var result = string.Format("{0}.", cpf.Substring(0, 3));
            result += string.Format("{0}.", cpf.Substring(3, 3));
            result += string.Format("{0}-", cpf.Substring(6, 3));
            result += string.Format("{0}", cpf.Substring(9));

            return result;
        }

        /// <summary>
        /// Scans the grid rows in order and returns true at the first row whose first cell text
        /// equals chave under ordinal comparison. Each row visited must have a non-null Value in
        /// that cell, because ToString is called on it.
        /// </summary>
        public static bool VerificaChaveDuplicada(DataGridView table, string chave)
        {
            for (int i = 0; i < table.RowCount; i++)
            {
                if (table.Rows[i].Cells[0].Value.ToString() == chave)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
