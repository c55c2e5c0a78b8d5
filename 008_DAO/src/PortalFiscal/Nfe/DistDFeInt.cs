/*
 * Maps the NF-e distDFeInt request, in the portal's NFe namespace, for XmlSerializer. Besides the
 * last-NSU and single-NSU queries, consChNFe asks for one document by its access key.
 * XmlSerializer writes elements in field order and omits null members, so setting only one of
 * distNSU, consNSU or consChNFe yields a request with a single query.
 */
using System.Xml.Serialization;

namespace DAO.PortalFiscal.Nfe {
    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class DistDFeInt {
        [XmlElement(IsNullable = false)] public string tpAmb;
        [XmlElement(ElementName = "cUFAutor")] public string cufAutor;
        [XmlElement(ElementName = "CNPJ")] public string cnpj;
        [XmlElement(ElementName = "CPF")] public string cpf;
        public DistNSU distNSU;
        public ConsNSU consNSU;
        public ConsChNFe consChNFe;
        [XmlAttribute("versao")] public string versao;

        public class DistNSU {
            [XmlElement(IsNullable = false)] public string ultNSU;
        }
        public class ConsNSU {
            [XmlElement(IsNullable = false, ElementName = "NSU")] public string nsu;
        }

        public class ConsChNFe {
            [XmlElement(IsNullable = false)] public string chNFe;
        }
    }
}
