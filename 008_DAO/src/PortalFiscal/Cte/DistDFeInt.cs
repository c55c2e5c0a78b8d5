/*
 * Maps the CT-e distDFeInt request, in the portal's CTe namespace, for XmlSerializer. It carries
 * the environment, the author's state code, CNPJ or CPF, either a last-NSU or a single-NSU query,
 * and a versao attribute. Null members are omitted from the output, and elements follow field
 * order.
 */
using System.Xml.Serialization;

namespace DAO.PortalFiscal.Cte {
    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class DistDFeInt {
        [XmlElement(IsNullable = false, ElementName = "tpAmb")] public string tpAmb;
        [XmlElement(IsNullable = false, ElementName = "cUFAutor")] public string cufAutor;
        [XmlElement(ElementName = "CNPJ")] public string CNPJ;
        [XmlElement(ElementName = "CPF")] public string CPF;
        public DistNSU distNSU;
        public ConsNSU consNSU;
        [XmlAttribute("versao")] public string versao;

        public class DistNSU {
            [XmlElement(IsNullable = false)] public string ultNSU;
        }
        public class ConsNSU {
            [XmlElement(IsNullable = false, ElementName = "NSU")] public string nsu;
        }
    }
}
