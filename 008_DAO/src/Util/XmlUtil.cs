/*
 * Static helpers for XML text: generic XmlSerializer conversion in both directions, wrapping a
 * serialized request in a SOAP 1.2 envelope for the distribution service, GZip decompression, and
 * stripping accents and whitespace. It can also read a file into one string and write an
 * XmlDocument out as text. ObjectToXml finishes by calling ReplacesNfe, so its output is shaped by
 * string substitution as well as by the serializer.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace DAO.Util {
    public class XmlUtil {
        private static readonly string TPROCEVENTO = "TProcEvento";

        /// <summary>
        /// Builds a new XmlSerializer on each call. The XML's root name and namespace must match
        /// T's mapping, or Deserialize throws InvalidOperationException.
        /// </summary>
        public static T XmlToObject<T>(string xml) {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (TextReader reader = new StringReader(xml)) {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Whatever the type of obj, its serialized form loses the xsi and xsd declarations that
        /// XmlSerializer adds to the root. It is then placed inside nfeDadosMsg of an
        /// nfeDistDFeInteresse SOAP body.
        /// </summary>
        public static string ObjectToXml(object obj) {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings {
                Encoding = new UTF8Encoding(false),
                Indent = false,
                OmitXmlDeclaration = true
            };
            TextWriter textWriter = new StringWriter();
            XmlWriter xmlWriter = XmlWriter.Create(textWriter, xmlWriterSettings);
            serializer.Serialize(xmlWriter, obj);

            string xmlResult = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body><nfeDistDFeInteresse xmlns=\"http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe\"><nfeDadosMsg>" + textWriter.ToString().Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "").
                Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "") + "</nfeDadosMsg></nfeDistDFeInteresse></soap:Body></soap:Envelope>";
            // Only the runtime type's short name is compared. For a TProcEvento object, every
            // "procEvento" substring in the whole text, in tags and values alike, becomes
            // "procEventoNFe".
            if(obj.GetType().Name.Equals(TPROCEVENTO)) {
                return ReplacesNfe(xmlResult.Replace("procEvento", "procEventoNFe"));
            }
            return ReplacesNfe(xmlResult);
        }

        /// <summary>
        /// Returns "" for null or empty input. Otherwise it decompresses and decodes the bytes as
        /// UTF-8, and throws InvalidDataException if they are not GZip data.
        /// </summary>
        public static string GZipToXml(byte[] conteudo) {
            if(conteudo == null || conteudo.Length == 0) {
                return "";
            }

            using (GZipStream stream = new GZipStream(new MemoryStream(conteudo), CompressionMode.Decompress)) {
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8)) {
                    return reader.ReadToEnd();
                }
            }
        }

        public static string RemoveAcentos(string str) {
            // Line breaks and tabs are removed, "&" becomes "E" and blanks between tags go.
            str = Regex.Replace(str.Replace("\r", "").Replace("\t", "").Replace("\n", "").Replace("&", "E"), ">\\s+<", "><");
            // FormD splits accented letters into a base letter plus combining marks (category Mn),
            // and the regex deletes those marks, so "ação" becomes "acao".
            return Regex.Replace(str.Normalize(NormalizationForm.FormD), "\\p{Mn}+", "");
        }


        /// <summary>
        /// Performs text substitution in a fixed order: the ns2: and ns3: prefixes go first, then
        /// &amp;lt;, &amp;amp; and &amp;gt; are unescaped, then the bare Signature tag gets the
        /// XML-DSig namespace. Because &amp;amp; is decoded after &amp;lt;, the text "&amp;amp;lt;"
        /// ends as "&amp;lt;", not "&lt;".
        /// </summary>
        public static string ReplacesNfe(string xml) {
            xml = xml.Replace("ns2:", "")
                .Replace("ns3:", "")
                .Replace("&lt;", "<")
                .Replace("&amp;", "&")
                .Replace("&gt;", ">")
                .Replace("<Signature>", "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\">")
                .Replace(" xmlns:ns2=\"http://www.w3.org/2000/09/xmldsig#\"", "")
                .Replace(" xmlns=\"\" xmlns:ns3=\"http://www.portalfiscal.inf.br/nfe\"", "");

            return xml;
        }

        /// <summary>
        /// Appends the lines with no separators, so line breaks are dropped. An IOException,
        /// including a missing file, prints its stack trace and returns whatever was read so far,
        /// possibly "".
        /// </summary>
        public static string LeXml(string arquivo) {
            StringBuilder xml = new StringBuilder();
            try {
                using (StreamReader leitor = new StreamReader(arquivo, Encoding.UTF8)) {
                    string linha;
                    while ((linha = leitor.ReadLine()) != null) {
                        xml.Append(linha);
                    }
                }
            } catch (IOException ex) {
                Console.WriteLine(ex.StackTrace);
            }

            return xml.ToString();
        }

        public static string GetStringFromDocument(XmlDocument doc) {
            using (StringWriter sw = new StringWriter()) {
                using (XmlWriter writer = XmlWriter.Create(sw)) {
                    doc.Save(writer);
                    return sw.ToString();
                }
            }
        }
    }
}
