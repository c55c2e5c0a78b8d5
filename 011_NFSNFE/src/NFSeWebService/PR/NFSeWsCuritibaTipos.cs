/*
 * Holds the XML serialization types for the Curitiba NFS-e web service's requests and replies,
 * each bound to the service's XML namespace through XmlType. The request types (the Envio classes)
 * nest prestador identification, RPS identification or a cancellation request. The reply types
 * (the Resposta classes) return lot numbers, protocols and situations, plus a list of
 * tcMensagemRetorno. Notes in the replies arrive as tcCompNfse, whose children are kept as raw
 * XmlElement nodes. XmlSerializer always writes value-type properties such as int, decimal, byte
 * and ulong, so an unset one goes out as 0. Null strings and objects are left out.
 */
namespace NFSeWebService.PR
{
    using System;
    using System.Xml.Serialization;

    // Remaining types of Curitiba's NFS-e web service (ABRASF 1.00 layout) that the client class
    // and the types in NFSeWsCuritiba.cs use.

    [Serializable]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        /// <summary>
        /// XmlAnyElement keeps every child element of the signature as an unparsed XmlElement, so
        /// the XML signature content passes through unchanged.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// Typed as xs:ID, so on the wire the value must be a valid XML name (for example, it
        /// cannot start with a digit) and must be unique within the document.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; it exists so that the Rps element serializes with tcRps's
    /// content under an anonymous type in this namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "https://www.e-governeapps2.com.br/")]
    public class Rps : tcRps
    {
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcValores
    {
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public decimal ValorIss { get; set; }
        /// <summary>
        /// A byte, so the retention flag is sent as a small numeric code rather than as a boolean.
        /// </summary>
        public byte IssRetido { get; set; }
        public decimal Aliquota { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal ValorLiquidoNfse { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcDadosServico
    {
        public tcValores Valores { get; set; }
        public string ItemListaServico { get; set; }
        /// <summary>
        /// An int with no Specified companion, so CodigoCnae is always written and appears as 0
        /// when not filled.
        /// </summary>
        public int CodigoCnae { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string Discriminacao { get; set; }
        public int CodigoMunicipio { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcIdentificacaoPrestador
    {
        public string Cnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcCpfCnpj
    {
        /// <summary>
        /// Both members are strings, so only the one that is set is written; setting Cpf alone
        /// yields a single Cpf element.
        /// </summary>
        public string Cpf { get; set; }
        public string Cnpj { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcEndereco
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Written even when unset (0), unlike the string fields beside it, which are dropped when
        /// null.
        /// </summary>
        public int CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcDadosTomador
    {
        public tcCpfCnpj IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEndereco Endereco { get; set; }
        public string Email { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcIdentificacaoIntermediarioServico
    {
        public string RazaoSocial { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcDadosConstrucaoCivil
    {
        public string CodigoObra { get; set; }
        public string Art { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcMensagemRetorno
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public string Correcao { get; set; }
    }

    /// <summary>
    /// Same three fields as tcMensagemRetorno, but under its own type name so that a standalone
    /// MensagemRetorno element can be read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class MensagemRetorno
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public string Correcao { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class EnviarLoteRpsResposta
    {
        public ulong NumeroLote { get; set; }
        /// <summary>
        /// Read as xs:dateTime; a value in another format makes deserialization throw.
        /// </summary>
        public DateTime DataRecebimento { get; set; }
        public string Protocolo { get; set; }
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarSituacaoLoteRpsEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        public string Protocolo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarSituacaoLoteRpsResposta
    {
        public ulong NumeroLote { get; set; }
        /// <summary>
        /// The lot situation comes back as a numeric byte code; any meaning of the code is left to
        /// the caller.
        /// </summary>
        public byte Situacao { get; set; }
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class tcCompNfse
    {
        /// <summary>
        /// Holds the elements of the returned note as raw XmlElement nodes, so reading the
        /// authorised NFS-e and its cancellation is left to the caller.
        /// </summary>
        [XmlAnyElement]
        public System.Xml.XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarNfseRpsEnvio
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarNfseRpsResposta
    {
        public tcCompNfse CompNfse { get; set; }
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarNfseEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        /// <summary>
        /// A ulong, so a note number is always sent, as 0 when unset.
        /// </summary>
        public ulong NumeroNfse { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarNfseResposta
    {
        /// <summary>
        /// Null when the reply has no notes; callers should check this list and
        /// ListaMensagemRetorno before using them.
        /// </summary>
        public tcCompNfse[] ListaNfse { get; set; }
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarLoteRpsEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        public string Protocolo { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class ConsultarLoteRpsResposta
    {
        public tcCompNfse[] ListaNfse { get; set; }
        public tcMensagemRetorno[] ListaMensagemRetorno { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "https://www.e-governeapps2.com.br/")]
    public class CancelarNfseEnvio
    {
        /// <summary>
        /// The whole cancellation request is the single Pedido element.
        /// </summary>
        public tcPedidoCancelamento Pedido { get; set; }
    }
}
