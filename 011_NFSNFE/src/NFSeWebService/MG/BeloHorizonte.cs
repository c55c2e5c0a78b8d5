using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NFSeWebService.MG
{
    [DebuggerStepThrough]
    [GeneratedCode("wsdl", "2.0.50727.3038")]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "nfseSOAP", Namespace = "http://ws.bhiss.pbh.gov.br")]
    public class BeloHorizonte : SoapHttpClientProtocol
    {
        static BeloHorizonte()
        {
        }

        public BeloHorizonte()
        {
            if (cAmbiente == 2)
            {
                Url = "https://bhisshomologa.pbh.gov.br:443/bhiss-ws/nfse";
            }
            else if (cAmbiente == 1)
            {
                Url = "https://bhissdigital.pbh.gov.br:443/bhiss-ws/nfse";
            }
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/CancelarNfse", RequestElementName = "CancelarNfseRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string CancelarNfse([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("CancelarNfse", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/ConsultarLoteRps", RequestElementName = "ConsultarLoteRpsRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarLoteRps([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("ConsultarLoteRps", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/ConsultarNfse", RequestElementName = "ConsultarNfseRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarNfse([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("ConsultarNfse", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/ConsultarNfsePorRps", RequestElementName = "ConsultarNfsePorRpsRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarNfsePorRps([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("ConsultarNfsePorRps", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/ConsultarSituacaoLoteRps", RequestElementName = "ConsultarSituacaoLoteRpsRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string ConsultarSituacaoLoteRps([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("ConsultarSituacaoLoteRps", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/RecepcionarLoteRps", RequestElementName = "RecepcionarLoteRpsRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped), selrovia.TraceExtension]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string RecepcionarLoteRps([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("RecepcionarLoteRps", array)[0];
        }

        [SoapDocumentMethod("http://ws.bhiss.pbh.gov.br/GerarNfse", RequestElementName = "GerarNfseRequest", RequestNamespace = "http://ws.bhiss.pbh.gov.br", ResponseNamespace = "http://ws.bhiss.pbh.gov.br", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("outputXML", Form = XmlSchemaForm.Unqualified)]
        public string GerarNfse([XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseCabecMsg, [XmlElement(Form = XmlSchemaForm.Unqualified)]string nfseDadosMsg)
        {
            object[] array = new object[]
            {
                nfseCabecMsg,
                nfseDadosMsg
            };
            return (string)Invoke("GerarNfse", array)[0];
        }


        public static sbyte cAmbiente;
    }
}
