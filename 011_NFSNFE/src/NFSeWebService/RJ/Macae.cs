namespace NFSeWebService.RJ {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NfseSoap", Namespace="http://www.nfe.com.br/")]
    public class Macae : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public static sbyte cAmbiente;
        
        /// <remarks/>
        public Macae() {
            Boolean Exit = false;
            try {
                if (cAmbiente == 2) // Homologacao 
                {
                    throw new Exception("Ambiente de Homologação não disponível para o município de Macaé.");
                } else {
                    this.Url = "https://spe.macae.rj.gov.br/nfse/WSNacional/nfse.asmx";
                }
                Exit = true;
            }
            finally {
                if ((Exit == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/ConsultarNfse", RequestElementName="ConsultarNfseRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string ConsultarNfse(string inputXML) {
            object[] results = this.Invoke("ConsultarNfse", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/ConsultarNfsePorRps", RequestElementName="ConsultarNfsePorRpsRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string ConsultarNfsePorRps(string inputXML) {
            object[] results = this.Invoke("ConsultarNfsePorRps", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/ConsultarLoteRps", RequestElementName="ConsultarLoteRpsRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string ConsultarLoteRps(string inputXML) {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/ConsultarSituacaoLoteRps", RequestElementName="ConsultarSituacaoLoteRpsRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string ConsultarSituacaoLoteRps(string inputXML) {
            object[] results = this.Invoke("ConsultarSituacaoLoteRps", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/RecepcionarLoteRps", RequestElementName="RecepcionarLoteRpsRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [selrovia.TraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string RecepcionarLoteRps(string inputXML) {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/CancelarNfse", RequestElementName="CancelarNfseRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string CancelarNfse(string inputXML) {
            object[] results = this.Invoke("CancelarNfse", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.nfe.com.br/GerarNfse", RequestElementName="GerarNfseRequest", RequestNamespace="http://www.nfe.com.br/", ResponseNamespace="http://www.nfe.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("outputXML")]
        public string GerarNfse(string inputXML) {
            object[] results = this.Invoke("GerarNfse", new object[] {
                        inputXML});
            return ((string)(results[0]));
        }
    }
}
