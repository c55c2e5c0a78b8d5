namespace NFSeWebService.PR
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="nfseSoap", Namespace="https://www.e-governeapps2.com.br/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tcRps))]
    public class Curitiba : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public static sbyte cAmbiente;

        /// <remarks/>
        public Curitiba()
        {
            bool bDone = false;            

            try
            {
                switch (cAmbiente)
                {
                    case 2: // Homologação
                        this.Url = "http://pilotoisscuritiba.curitiba.pr.gov.br/nfse_ws/NfseWs.asmx";
                        bDone = true;
                        break;
                    case 1: // Produção                                                
                        this.Url = "https://isscuritiba.curitiba.pr.gov.br/Iss.NfseWebService/nfsews.asmx";
                        bDone = true;
                        break;
                    default:
                        bDone = true;
                        break;
                }

            }
            finally
            {
                if (!(bDone))
                {
                    this.Dispose(true);
                }
            }
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/RecepcionarLoteRps", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EnviarLoteRpsResposta RecepcionarLoteRps(EnviarLoteRpsEnvio EnviarLoteRpsEnvio) {
            object[] results = this.Invoke("RecepcionarLoteRps", new object[] {
                        EnviarLoteRpsEnvio});
            return ((EnviarLoteRpsResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/ConsultarSituacaoLoteRps", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarSituacaoLoteRpsResposta ConsultarSituacaoLoteRps(ConsultarSituacaoLoteRpsEnvio ConsultarSituacaoLoteRpsEnvio) {
            object[] results = this.Invoke("ConsultarSituacaoLoteRps", new object[] {
                        ConsultarSituacaoLoteRpsEnvio});
            return ((ConsultarSituacaoLoteRpsResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/ConsultarNfsePorRps", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarNfseRpsResposta ConsultarNfsePorRps(ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio) {
            object[] results = this.Invoke("ConsultarNfsePorRps", new object[] {
                        ConsultarNfseRpsEnvio});
            return ((ConsultarNfseRpsResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/ConsultarNfse", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarNfseResposta ConsultarNfse(ConsultarNfseEnvio ConsultarNfseEnvio) {
            object[] results = this.Invoke("ConsultarNfse", new object[] {
                        ConsultarNfseEnvio});
            return ((ConsultarNfseResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/ConsultarLoteRps", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarLoteRpsResposta ConsultarLoteRps(ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio) {
            object[] results = this.Invoke("ConsultarLoteRps", new object[] {
                        ConsultarLoteRpsEnvio});
            return ((ConsultarLoteRpsResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/CancelarNfse", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelarNfseResposta CancelarNfse(CancelarNfseEnvio CancelarNfseEnvio) {
            object[] results = this.Invoke("CancelarNfse", new object[] {
                        CancelarNfseEnvio});
            return ((CancelarNfseResposta)(results[0]));
        }
        
        /// <remarks/>
        [selrovia.TraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.e-governeapps2.com.br/ValidarXml", RequestNamespace="https://www.e-governeapps2.com.br/", ResponseNamespace="https://www.e-governeapps2.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ListaMensagemRetorno ValidarXml(string xml) {
            object[] results = this.Invoke("ValidarXml", new object[] {
                        xml});
            return ((ListaMensagemRetorno)(results[0]));
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EnviarLoteRpsEnvio {
        
        private tcLoteRps loteRpsField;
        
        private SignatureType signatureField;
        
        /// <remarks/>
        public tcLoteRps LoteRps {
            get {
                return loteRpsField;
            }
            set {
                loteRpsField = value;
            }
        }

        public SignatureType Signature {
            get {
                return signatureField;
            }
            set {
                signatureField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcLoteRps {
        
        private ulong numeroLoteField;
        
        private string cnpjField;
        
        private string inscricaoMunicipalField;
        
        private int quantidadeRpsField;
        
        private Rps[] listaRpsField;

        /// <remarks/>
        public ulong NumeroLote {
            get {
                return numeroLoteField;
            }
            set {
                numeroLoteField = value;
            }
        }

        /// <remarks/>
        public string Cnpj {
            get {
                return cnpjField;
            }
            set {
                cnpjField = value;
            }
        }

        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return inscricaoMunicipalField;
            }
            set {
                inscricaoMunicipalField = value;
            }
        }

        /// <remarks/>
        public int QuantidadeRps {
            get {
                return quantidadeRpsField;
            }
            set {
                quantidadeRpsField = value;
            }
        }

        /// <remarks/>
        public Rps[] ListaRps {
            get {
                return listaRpsField;
            }
            set {
                listaRpsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rps))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcRps {
        
        private tcInfRps infRpsField;
        
        private SignatureType signatureField;
        
        /// <remarks/>
        public tcInfRps InfRps {
            get {
                return infRpsField;
            }
            set {
                infRpsField = value;
            }
        }

        public SignatureType Signature {
            get {
                return signatureField;
            }
            set {
                signatureField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcInfRps {
        
        private tcIdentificacaoRps identificacaoRpsField;
        
        private System.DateTime dataEmissaoField;
        
        private byte naturezaOperacaoField;
        
        private System.Nullable<byte> regimeEspecialTributacaoField;
        
        private byte optanteSimplesNacionalField;
        
        private byte incentivadorCulturalField;
        
        private byte statusField;
        
        private tcIdentificacaoRps rpsSubstituidoField;
        
        private tcDadosServico servicoField;
        
        private tcIdentificacaoPrestador prestadorField;
        
        private tcDadosTomador tomadorField;
        
        private tcIdentificacaoIntermediarioServico intermediarioServicoField;
        
        private tcDadosConstrucaoCivil contrucaoCivilField;
        
        /// <remarks/>
        public tcIdentificacaoRps IdentificacaoRps {
            get {
                return identificacaoRpsField;
            }
            set {
                identificacaoRpsField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataEmissao {
            get {
                return dataEmissaoField;
            }
            set {
                dataEmissaoField = value;
            }
        }

        /// <remarks/>
        public byte NaturezaOperacao {
            get {
                return naturezaOperacaoField;
            }
            set {
                naturezaOperacaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> RegimeEspecialTributacao {
            get {
                return regimeEspecialTributacaoField;
            }
            set {
                regimeEspecialTributacaoField = value;
            }
        }

        /// <remarks/>
        public byte OptanteSimplesNacional {
            get {
                return optanteSimplesNacionalField;
            }
            set {
                optanteSimplesNacionalField = value;
            }
        }

        /// <remarks/>
        public byte IncentivadorCultural {
            get {
                return incentivadorCulturalField;
            }
            set {
                incentivadorCulturalField = value;
            }
        }

        /// <remarks/>
        public byte Status {
            get {
                return statusField;
            }
            set {
                statusField = value;
            }
        }

        /// <remarks/>
        public tcIdentificacaoRps RpsSubstituido {
            get {
                return rpsSubstituidoField;
            }
            set {
                rpsSubstituidoField = value;
            }
        }

        /// <remarks/>
        public tcDadosServico Servico {
            get {
                return servicoField;
            }
            set {
                servicoField = value;
            }
        }

        /// <remarks/>
        public tcIdentificacaoPrestador Prestador {
            get {
                return prestadorField;
            }
            set {
                prestadorField = value;
            }
        }

        /// <remarks/>
        public tcDadosTomador Tomador {
            get {
                return tomadorField;
            }
            set {
                tomadorField = value;
            }
        }

        /// <remarks/>
        public tcIdentificacaoIntermediarioServico IntermediarioServico {
            get {
                return intermediarioServicoField;
            }
            set {
                intermediarioServicoField = value;
            }
        }

        /// <remarks/>
        public tcDadosConstrucaoCivil ContrucaoCivil {
            get {
                return contrucaoCivilField;
            }
            set {
                contrucaoCivilField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcIdentificacaoRps {
        
        private ulong numeroField;
        
        private string serieField;
        
        private byte tipoField;

        /// <remarks/>
        public ulong Numero {
            get {
                return numeroField;
            }
            set {
                numeroField = value;
            }
        }

        /// <remarks/>
        public string Serie {
            get {
                return serieField;
            }
            set {
                serieField = value;
            }
        }

        /// <remarks/>
        public byte Tipo {
            get {
                return tipoField;
            }
            set {
                tipoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListaMensagemRetorno {
        
        private tcMensagemRetorno[] mensagemRetornoField;
        
        /// <remarks/>
        public tcMensagemRetorno[] MensagemRetorno {
            get {
                return mensagemRetornoField;
            }
            set {
                mensagemRetornoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelarNfseResposta {
        
        private tcCancelamentoNfse cancelamentoField;
        
        private MensagemRetorno[] listaMensagemRetornoField;
        
        /// <remarks/>
        public tcCancelamentoNfse Cancelamento {
            get {
                return cancelamentoField;
            }
            set {
                cancelamentoField = value;
            }
        }
        
        /// <remarks/>
        public MensagemRetorno[] ListaMensagemRetorno {
            get {
                return listaMensagemRetornoField;
            }
            set {
                listaMensagemRetornoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcCancelamentoNfse {
        
        private tcConfirmacaoCancelamento confirmacaoField;
        
        private SignatureType signatureField;
        
        /// <remarks/>
        public tcConfirmacaoCancelamento Confirmacao {
            get {
                return confirmacaoField;
            }
            set {
                confirmacaoField = value;
            }
        }

        public SignatureType Signature {
            get {
                return signatureField;
            }
            set {
                signatureField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcConfirmacaoCancelamento {
        
        private tcPedidoCancelamento pedidoField;
        
        private System.DateTime dataHoraCancelamentoField;
        
        /// <remarks/>
        public tcPedidoCancelamento Pedido {
            get {
                return pedidoField;
            }
            set {
                pedidoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraCancelamento {
            get {
                return dataHoraCancelamentoField;
            }
            set {
                dataHoraCancelamentoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcPedidoCancelamento {
        
        private tcInfPedidoCancelamento infPedidoCancelamentoField;
        
        private SignatureType signatureField;
        
        /// <remarks/>
        public tcInfPedidoCancelamento InfPedidoCancelamento {
            get {
                return infPedidoCancelamentoField;
            }
            set {
                infPedidoCancelamentoField = value;
            }
        }

        public SignatureType Signature {
            get {
                return signatureField;
            }
            set {
                signatureField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcInfPedidoCancelamento {
        
        private tcIdentificacaoNfse identificacaoNfseField;
        
        private string codigoCancelamentoField;

        /// <remarks/>
        public tcIdentificacaoNfse IdentificacaoNfse {
            get {
                return identificacaoNfseField;
            }
            set {
                identificacaoNfseField = value;
            }
        }

        /// <remarks/>
        public string CodigoCancelamento {
            get {
                return codigoCancelamentoField;
            }
            set {
                codigoCancelamentoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.e-governeapps2.com.br/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tcIdentificacaoNfse {
        
        private ulong numeroField;
        
        private string cnpjField;
        
        private string inscricaoMunicipalField;
        
        private int codigoMunicipioField;

        /// <remarks/>
        public ulong Numero {
            get {
                return numeroField;
            }
            set {
                numeroField = value;
            }
        }

        /// <remarks/>
        public string Cnpj {
            get {
                return cnpjField;
            }
            set {
                cnpjField = value;
            }
        }

        /// <remarks/>
        public string InscricaoMunicipal {
            get {
                return inscricaoMunicipalField;
            }
            set {
                inscricaoMunicipalField = value;
            }
        }

        /// <remarks/>
        public int CodigoMunicipio {
            get {
                return codigoMunicipioField;
            }
            set {
                codigoMunicipioField = value;
            }
        }
    }

}
