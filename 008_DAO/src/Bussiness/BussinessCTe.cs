/*
 * Builds the request bodies for a CTe document distribution and event service and handles what
 * comes back. The NSU query is filled into a serializable object, padded to fifteen digits and
 * passed to ObjectToXmlCTe, which wraps it in a SOAP 1.2 envelope. The four manifest builders
 * instead concatenate event XML by hand with a fixed sequence number. GetDownloadCte posts a
 * prepared body with a client certificate and returns the raw response, which
 * ReplaceNamespaceAndEscapeCharacters can turn back into markup and GetXmlReturnToDoc can parse.
 * The class holds no instance fields, so no state carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DAO.PortalFiscal.Cte;
using DAO.PortalFiscal.Nfe;
using DAO.Util;
using DistDFeInt = DAO.PortalFiscal.Cte.DistDFeInt;
using NFe = DAO.PortalFiscal.Nfe;

namespace DAO.Bussiness
{
    public class BussinessCTe
    {
        /// <summary>
        /// Fifteen zeros used as left padding for NSU values. ZEROS.Substring(n) keeps 15 - n
        /// zeros, so any value of up to 15 characters comes out exactly 15 long.
        /// </summary>
        private const string ZEROS = "000000000000000";
        private const string TPROCEVENTO = "TProcEvento";

        /// <summary>
        /// Builds a CTe distribution query asking for documents after ultNSU. Unlike the NFe path
        /// in BussinessController, CNPJ is set unconditionally and no CPF is taken. The padding
        /// step needs ultNSU to be non-null and at most 15 characters long; a longer value makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetXmlEnvioConsultaDestFactory(string tpAmbiente, string CNPJ, string ultNSU, string ufAutor)
        {
            var dFeInt = new global::DAO.PortalFiscal.Cte.DistDFeInt
            {
                versao = "1.00",
                CNPJ = CNPJ,
                cufAutor = ufAutor,
                tpAmb = tpAmbiente
            };

            var distNSU = new global::DAO.PortalFiscal.Cte.DistDFeInt.DistNSU()
            {
                // Example: ultNSU "123" gives ZEROS.Substring(3), which is twelve zeros, then
                // "123", for fifteen characters in all. An empty string yields all fifteen zeros.
                ultNSU = ZEROS.Substring(ultNSU.Length) + ultNSU
            };

            dFeInt.distNSU = distNSU;

            return global::DAO.Bussiness.BussinessCTe.ObjectToXmlCTe(dFeInt);
        }


        /// <summary>
        /// Serializes obj with XmlSerializer for its runtime type, so obj must be non-null and of a
        /// serializable public type. The declaration is omitted because the payload goes inside
        /// cteDadosMsg, where a second declaration would not be valid XML.
        /// </summary>
        public static string ObjectToXmlCTe(object obj)
        {
            var serializer = new XmlSerializer(obj.GetType());
            var setting = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false), // using UTF-8 Encoding without BOM
                Indent = false,
                OmitXmlDeclaration = true
            };
            var writer = new StringWriter();
            var xmlWriter = XmlWriter.Create(writer, setting);
            serializer.Serialize(xmlWriter, obj);

            // The serializer writes xsi and xsd prefix declarations on the root element. They are
            // removed by exact string match, leading space included, and the envelope itself
            // declares both namespaces.
            return @"<?xml version=""1.0"" encoding=""utf-8""?><soap:Envelope xmlns:soap=""http://www.w3.org/2003/05/soap-envelope"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><soap:Body><cteDistDFeInteresse xmlns=""http://www.portalfiscal.inf.br/cte/wsdl/CTeDistribuicaoDFe""><cteDadosMsg>" + writer.ToString().Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "").Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "") + "</cteDadosMsg></cteDistDFeInteresse></soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// Undoes the prefixing and entity escaping in a service response so embedded documents
        /// become plain markup. Prefixes are stripped first, which turns "&lt;ns2:Signature&gt;"
        /// into "&lt;Signature&gt;" so the later replacement can give it the signature namespace.
        /// Only after that are the now unused prefix declarations dropped.
        /// </summary>
        public static string ReplaceNamespaceAndEscapeCharacters(string xml)
        {
            xml = xml.Replace("ns2:", "");
            xml = xml.Replace("ns3:", "");
            // "&amp;" is replaced after "&lt;", so a sequence like "&amp;lt;" ends up as "&lt;"
            // rather than "<".
            xml = xml.Replace("&lt;", "<");
            xml = xml.Replace("&amp;", "&");
            xml = xml.Replace("&gt;", ">");

            // Only the exact tag "<Signature>" with no attributes is matched; a Signature element
            // that already has attributes is left as it is.
            xml = xml.Replace("<Signature>", "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\">");

            xml = xml.Replace(" xmlns:ns2=\"http://www.w3.org/2000/09/xmldsig#\"", "");
            // Matches only this exact pair of attributes in this order; a lone xmlns:ns3
            // declaration stays untouched.
            xml = xml.Replace(" xmlns=\"\" xmlns:ns3=\"http://www.portalfiscal.inf.br/cte\"", "");

            return xml;
        }

        /// <summary>
        /// Writes an event envelope by string concatenation, with event code 210200 in both the Id
        /// attribute and tpEvento, and nSeqEvento fixed at 1. Id is "ID" + code + chave + "01", so
        /// chave "K" yields "ID210200K01". Values are appended without escaping, so they must
        /// already be valid element text.
        /// </summary>
        public string GetXmlManifestacaoConfirmacaoDaOperacao(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.Append("<envEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao=\"1.00\">");
            xml.Append("<infEvento Id=\"ID210200").Append(chave).Append("01").Append("\">");
            xml.Append("<cOrgao>").Append(cOrgao).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(tpAmbiente).Append("</tpAmb>");
            // A non-empty cnpj wins. Otherwise a CPF element is written even when cpf is null or
            // empty, producing an empty <CPF></CPF>.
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
            xml.Append("<detEvento versao=\"1.00\">");
            xml.Append("<descEvento>Confirmacao da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Same layout as GetXmlManifestacaoConfirmacaoDaOperacao, with event code 210210 in Id and
        /// tpEvento and its own descEvento text. The CNPJ/CPF choice and the fixed sequence number
        /// work the same way.
        /// </summary>
        public string GetXmlManifestacaoCienciaDaOperacao(string idLote, string chave, string cOrgao, string tpAmbiente, string cnpj, string cpf, string dhEvento)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.Append("<envEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">");
            xml.Append("<idLote>").Append(idLote).Append("</idLote>");
            xml.Append("<evento versao=\"1.00\">");
            xml.Append("<infEvento Id=\"ID210210").Append(chave).Append("01").Append("\">");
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
            xml.Append("<detEvento versao=\"1.00\">");
            xml.Append("<descEvento>Ciencia da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Same layout again, with event code 210220. Only the parameter names differ from the two
        /// builders above; the argument order is the same.
        /// </summary>
        public string GetXmlManifestacaoDesconhecimentoDaOperacao(string loteId, string chave, string orgaoCodigo, string ambienteTipo, string cnpj, string cpf, string eventoDataHora)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.Append("<envEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">");
            xml.Append("<idLote>").Append(loteId).Append("</idLote>");
            xml.Append("<evento versao=\"1.00\">");
            xml.Append("<infEvento Id=\"ID210220").Append(chave).Append("01").Append("\">");
            xml.Append("<cOrgao>").Append(orgaoCodigo).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(ambienteTipo).Append("</tpAmb>");
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(eventoDataHora).Append("</dhEvento>");
            xml.Append("<tpEvento>210220</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao=\"1.00\">");
            xml.Append("<descEvento>Desconhecimento da Operacao</descEvento>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// The only CTe builder that takes a justification. It adds xJust after descEvento, and
        /// that is the only value escaped, so "a&lt;b" becomes "a&amp;lt;b".
        /// </summary>
        public string GetXmlManifestacaoOperacaoNaoRealizada(string loteId, string chave, string orgaoCodigo, string ambienteTipo, string cnpj, string cpf, string eventoDataHora, string justificativa)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.Append("<envEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">");
            xml.Append("<idLote>").Append(loteId).Append("</idLote>");
            xml.Append("<evento versao=\"1.00\">");
            xml.Append("<infEvento Id=\"ID210240").Append(chave).Append("01").Append("\">");
            xml.Append("<cOrgao>").Append(orgaoCodigo).Append("</cOrgao>");
            xml.Append("<tpAmb>").Append(ambienteTipo).Append("</tpAmb>");
            if (!string.IsNullOrEmpty(cnpj))
            {
                xml.Append("<CNPJ>").Append(cnpj).Append("</CNPJ>");
            }
            else
            {
                xml.Append("<CPF>").Append(cpf).Append("</CPF>");
            }
            xml.Append("<chNFe>").Append(chave).Append("</chNFe>");
            xml.Append("<dhEvento>").Append(eventoDataHora).Append("</dhEvento>");
            xml.Append("<tpEvento>210240</tpEvento>");
            xml.Append("<nSeqEvento>1</nSeqEvento>");
            xml.Append("<verEvento>1.00</verEvento>");
            xml.Append("<detEvento versao=\"1.00\">");
            xml.Append("<descEvento>Operacao nao Realizada</descEvento>");
            // SecurityElement.Escape replaces <, >, &, quote and apostrophe with entities. A null
            // justificativa comes back as null, Append adds nothing, and xJust is left empty.
            xml.Append("<xJust>").Append(System.Security.SecurityElement.Escape(justificativa)).Append("</xJust>");
            xml.Append("</detEvento>");
            xml.Append("</infEvento>");
            xml.Append("</evento>");
            xml.Append("</envEvento>");

            return xml.ToString();
        }

        /// <summary>
        /// Returns the current local time to the second with its UTC offset, because K on a local
        /// DateTime writes the offset as +hh:mm or -hh:mm. A new DateTimeFormatInfo is culture
        /// independent, so the time separator is a colon whatever the machine's culture.
        /// </summary>
        public string GetDateTemporalType()
        {
            DateTimeFormatInfo dateFormat = new DateTimeFormatInfo();

            return DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ssK", dateFormat);
        }

        /// <summary>
        /// Reformats a date string. Text containing "T" is cut at the first "T" so only the date
        /// part is parsed, and oldFormat must then describe just that part; with "yyyy-MM-dd", any
        /// time after the T is discarded. ParseExact throws FormatException when the text does not
        /// match. The result uses the current culture, since no provider is passed.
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
        /// Builds an NFe-schema distribution request for a single access key at version 1.01. CPF
        /// is chosen when cnpj is null or empty, CNPJ otherwise. The object is serialized with
        /// XmlUtil.ObjectToXml rather than ObjectToXmlCTe.
        /// </summary>
        public string GetXmlEnvioDownloadPorChave(string ambienteTipo, string cnpj, string cpf, string chaveNFe, string ufAutor, bool isCTe)
        {
            string xml = "";

            var dFeInt = new NFe.DistDFeInt()
            {
                versao = "1.01",
                tpAmb = ambienteTipo,
                cufAutor = ufAutor
            };

            if (string.IsNullOrEmpty(cnpj))
            {
                dFeInt.cpf = cpf;
            }
            else
            {
                dFeInt.cnpj = cnpj;
            }

            var consChNFe = new NFe.DistDFeInt.ConsChNFe()
            {
                chNFe = chaveNFe
            };
            dFeInt.consChNFe = consChNFe;

            xml = XmlUtil.ObjectToXml(dFeInt);

            return xml;
        }

        /// <summary>
        /// Parses a response string into an XmlDocument. On failure a new exception of the same
        /// type is thrown with only the original message, so the inner exception and stack trace
        /// are not carried along. A null xml is not caught here and surfaces from StringReader as
        /// ArgumentNullException.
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
        /// Posts the body as text/xml in UTF-8 with the certificate presented for client
        /// authentication, blocking on .Result for both the request and the body. A non-success
        /// status returns an empty string, so callers cannot tell it apart from an empty reply. Any
        /// exception, including the AggregateException from .Result, is rethrown as a plain
        /// Exception with just the message.
        /// </summary>
        public string GetDownloadCte(string xmlEnvioDownload, string url, X509Certificate2 certificado)
        {
            string resposta = "";
            try
            {
                WebRequestHandler handler = new WebRequestHandler();
                handler.ClientCertificates.Add(certificado);

                using (var client = new HttpClient(handler))
                {
                    var content = new StringContent(xmlEnvioDownload, Encoding.UTF8, "text/xml");

                    var response = client.PostAsync(url, content);
                    // The body read starts before the status check, so it runs for every response,
                    // but its text is used only when the status is 2xx.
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
        /// Overwrites the target file using the ANSI code page. Errors are written to the console
        /// and passed on to the caller.
        /// </summary>
        public void CreateCTeXmlArchive(string archiveContent, string archiveCreateLocale)
        {
            try
            {
                using (FileStream fs = new FileStream(archiveCreateLocale, FileMode.Create))
                {
                    byte[] info = System.Text.Encoding.Default.GetBytes(archiveContent);
                    fs.Write(info, 0, info.Length);
                }
            }
            catch (System.IO.IOException e)
            {
                Console.WriteLine(e.StackTrace);
                // throw; rethrows the original exception with its stack trace after logging. Both
                // handlers do the same thing, so the first one only separates IOException by type.
                throw;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// Builds the same NSU query as GetXmlEnvioConsultaDestFactory, but with the NSU fixed to
        /// the literal below rather than taken from a parameter. Padding therefore gives eleven
        /// zeros followed by "7900".
        /// </summary>
        public string GetXmlEnvioDownloadPorChaveCTE(string tpAmbiente, string CNPJ, string CPF, string chaveNFe, string ufAutor, bool isCTe)
        {
            var dFeInt = new global::DAO.PortalFiscal.Cte.DistDFeInt
            {
                versao = "1.00",
                CNPJ = CNPJ,
                cufAutor = ufAutor,
                tpAmb = tpAmbiente
            };

            var nsu = "7900";

            var distNSU = new global::DAO.PortalFiscal.Cte.DistDFeInt.DistNSU()
            {
                ultNSU = ZEROS.Substring(nsu.Length) + nsu
            };

            dFeInt.distNSU = distNSU;

            return global::DAO.Bussiness.BussinessCTe.ObjectToXmlCTe(dFeInt);
        }
    }
}
