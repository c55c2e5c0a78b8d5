using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace DAO.WebServices {
    /// <summary>
    /// XML-DSig signature of the manifestation events with the company's A1 certificate (PFX file):
    /// each infEvento is signed by reference to its Id (enveloped signature, C14N, RSA-SHA1 and
    /// SHA-1 digest) and the Signature is placed after it, inside evento.
    /// </summary>
    public class AssinarXMLsCertfificadoA1 {
        /// <summary>
        /// Certificate of the last signature or PegaCertificates call; the requests use it as the
        /// client certificate.
        /// </summary>
        public X509Certificate2 cert;

        /// <summary>
        /// Loads the PFX and keeps in cert the certificate with a private key; where the file holds
        /// several, the one whose subject carries the branch's digits (its CNPJ) is preferred.
        /// </summary>
        public X509Certificate2 PegaCertificates(string certPath, string senha, string filial) {
            X509Certificate2Collection certificados = new X509Certificate2Collection();
            certificados.Import(certPath, senha, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
            string digitosFilial = Rotinas.SomenteNumeros(filial);
            this.cert = null;
            foreach (X509Certificate2 certificado in certificados) {
                if (!certificado.HasPrivateKey)
                    continue;
                if (this.cert == null)
                    this.cert = certificado;
                if (digitosFilial.Length > 0 && Rotinas.SomenteNumeros(certificado.Subject).Contains(digitosFilial)) {
                    this.cert = certificado;
                    break;
                }
            }
            if (this.cert == null)
                throw new CryptographicException("O certificado informado não possui chave privada.");
            return this.cert;
        }

        /// <summary>
        /// Returns the envEvento with every infEvento signed.
        /// </summary>
        public string AssinaEnv(string xml, string certPath, string senha, string filial) {
            PegaCertificates(certPath, senha, filial);
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            foreach (XmlElement infEvento in doc.GetElementsByTagName("infEvento")) {
                SignedXml signedXml = new SignedXml(doc) { SigningKey = this.cert.PrivateKey };
                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
                signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
                Reference reference = new Reference("#" + infEvento.GetAttribute("Id")) { DigestMethod = SignedXml.XmlDsigSHA1Url };
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigC14NTransform());
                signedXml.AddReference(reference);
                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(this.cert));
                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();
                infEvento.ParentNode.InsertAfter(doc.ImportNode(signedXml.GetXml(), true), infEvento);
            }
            return doc.OuterXml;
        }
    }
}
