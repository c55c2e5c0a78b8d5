// Service-reference code of the vendor portal's receiver service (document storage and audit
// report), second version.
namespace nflwcf.WKPortal2
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// The serializer matches this type by its Name and Namespace, not by the C# name. With
    /// EnumMember and no Value, each member travels as its name. Renaming GUARDACORRETO or Erro
    /// breaks replies; the numbers 0 and 1 stay local to C#.
    /// </summary>
    [DataContract(Name = "ResultadoGuardaNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public enum ResultadoGuardaNFe
    {
        /// <summary>
        /// Being 0, this member is also default(ResultadoGuardaNFe), so a result variable that was
        /// never assigned reads as this value.
        /// </summary>
        [EnumMember] GUARDACORRETO = 0,
        /// <summary>
        /// A reply whose text matches neither member name fails to deserialize, and the call throws
        /// instead of returning.
        /// </summary>
        [EnumMember] Erro = 1,
    }

    [DataContract(Name = "DadosXmlNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosXmlNFe
    {
        /// <summary>
        /// Members with no Order go on the wire in ordinal name order, so ChaveNFe is written
        /// before Xml. IsRequired is false, so a missing element leaves the property null.
        /// </summary>
        [DataMember] public string ChaveNFe { get; set; }
        /// <summary>
        /// The document is sent as escaped text inside this element, not as child elements, so the
        /// string is sent character for character.
        /// </summary>
        [DataMember] public string Xml { get; set; }
    }

    [DataContract(Name = "DadosXmlCancelamento", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosXmlCancelamento
    {
        /// <summary>
        /// This type has the same two members as DadosXmlNFe under another contract name, so one
        /// cannot be passed where the other is declared.
        /// </summary>
        [DataMember] public string ChaveNFe { get; set; }
        [DataMember] public string Xml { get; set; }
    }

    [DataContract(Name = "DadosEvento", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosEvento
    {
        [DataMember] public string ChaveNFe { get; set; }
        /// <summary>
        /// GuardaNFe and GuardaCancelamento take user and password as parameters, but here they
        /// travel inside the object, as in DadosInutilizacao, DadosRelatorioAuditoria and
        /// DadosValidacaoEntrada.
        /// </summary>
        [DataMember] public string Senha { get; set; }
        /// <summary>
        /// TipoEvento is a plain int with no enum. The client checks nothing, and an unset field
        /// sends 0.
        /// </summary>
        [DataMember] public int TipoEvento { get; set; }
        [DataMember] public string Usuario { get; set; }
        [DataMember] public string Xml { get; set; }
    }

    [DataContract(Name = "DadosInutilizacao", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosInutilizacao
    {
        [DataMember] public string Senha { get; set; }
        [DataMember] public string Usuario { get; set; }
        [DataMember] public string Xml { get; set; }
    }

    [DataContract(Name = "DadosRelatorioAuditoria", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosRelatorioAuditoria
    {
        [DataMember] public string CNPJ { get; set; }
        /// <summary>
        /// Both dates are strings, so no date parsing or formatting happens here; the caller's text
        /// is sent as is.
        /// </summary>
        [DataMember] public string DataFinal { get; set; }
        [DataMember] public string DataInicial { get; set; }
        [DataMember] public string Senha { get; set; }
        [DataMember] public string Usuario { get; set; }
    }

    [DataContract(Name = "ResultadoRelatorioAuditoria", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class ResultadoRelatorioAuditoria
    {
        [DataMember] public string Arquivo { get; set; }
        [DataMember] public string Mensagem { get; set; }
        /// <summary>
        /// Both report operations return this type, and the client never compares the iPart it
        /// sends with this count.
        /// </summary>
        [DataMember] public int QuantidadePartes { get; set; }
    }

    [DataContract(Name = "DadosValidacaoEntrada", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosValidacaoEntrada
    {
        [DataMember] public string Senha { get; set; }
        [DataMember] public string Usuario { get; set; }
    }

    [DataContract(Name = "DadosValidacaoSaida", Namespace = "http://schemas.datacontract.org/2004/07/WKPortal2")]
    public partial class DadosValidacaoSaida
    {
        [DataMember] public string Mensagem { get; set; }
        [DataMember] public string NomeCliente { get; set; }
    }

    /// <summary>
    /// Each Action below repeats this namespace and the interface name, and a request is matched to
    /// its operation by that Action. The constructor takes binding and address directly, so
    /// ConfigurationName selects no configuration section for it.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "WKPortal2.IReceptor")]
    public interface IReceptor
    {
        /// <summary>
        /// Parameter names become element names in the request body, so username, password and nfe
        /// must keep their spelling and case. The method name can change only if Action and
        /// ReplyAction stay the same.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/IReceptor/GuardaNFe", ReplyAction = "http://tempuri.org/IReceptor/GuardaNFeResponse")]
        ResultadoGuardaNFe GuardaNFe(string username, string password, DadosXmlNFe nfe);

        [OperationContract(Action = "http://tempuri.org/IReceptor/GuardaCancelamento", ReplyAction = "http://tempuri.org/IReceptor/GuardaCancelamentoResponse")]
        ResultadoGuardaNFe GuardaCancelamento(string username, string password, DadosXmlCancelamento nfeCancelamento);

        [OperationContract(Action = "http://tempuri.org/IReceptor/GuardaEvento", ReplyAction = "http://tempuri.org/IReceptor/GuardaEventoResponse")]
        ResultadoGuardaNFe GuardaEvento(DadosEvento DadosEvento);

        [OperationContract(Action = "http://tempuri.org/IReceptor/GuardaInutilizacao", ReplyAction = "http://tempuri.org/IReceptor/GuardaInutilizacaoResponse")]
        ResultadoGuardaNFe GuardaInutilizacao(DadosInutilizacao DadosInutilizacao);

        [OperationContract(Action = "http://tempuri.org/IReceptor/RelatorioAuditoriaNFe", ReplyAction = "http://tempuri.org/IReceptor/RelatorioAuditoriaNFeResponse")]
        ResultadoRelatorioAuditoria RelatorioAuditoriaNFe(DadosRelatorioAuditoria dados);

        [OperationContract(Action = "http://tempuri.org/IReceptor/RelatorioAuditoriaNFePart", ReplyAction = "http://tempuri.org/IReceptor/RelatorioAuditoriaNFePartResponse")]
        ResultadoRelatorioAuditoria RelatorioAuditoriaNFePart(DadosRelatorioAuditoria dados, int iPart);

        /// <summary>
        /// Saida is sent with the request and then replaced by the object deserialized from the
        /// reply, so afterwards it no longer refers to the instance passed in.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/IReceptor/ValidaLogin", ReplyAction = "http://tempuri.org/IReceptor/ValidaLoginResponse")]
        ResultadoGuardaNFe ValidaLogin(DadosValidacaoEntrada Entrada, ref DadosValidacaoSaida Saida);
    }

    public partial class ReceptorClient : ClientBase<IReceptor>, IReceptor
    {
        /// <summary>
        /// ClientBase opens the channel on the first call if Open was not called. After a
        /// communication failure the client is Faulted and must be aborted and replaced, not
        /// reused.
        /// </summary>
        public ReceptorClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ResultadoGuardaNFe GuardaNFe(string username, string password, DadosXmlNFe nfe)
        {
            // Each method here forwards to the channel with no retry or mapping, so timeout,
            // communication and fault exceptions reach the caller as thrown.
            return Channel.GuardaNFe(username, password, nfe);
        }

        public ResultadoGuardaNFe GuardaCancelamento(string username, string password, DadosXmlCancelamento nfeCancelamento)
        {
            return Channel.GuardaCancelamento(username, password, nfeCancelamento);
        }

        public ResultadoGuardaNFe GuardaEvento(DadosEvento DadosEvento)
        {
            return Channel.GuardaEvento(DadosEvento);
        }

        public ResultadoGuardaNFe GuardaInutilizacao(DadosInutilizacao DadosInutilizacao)
        {
            return Channel.GuardaInutilizacao(DadosInutilizacao);
        }

        public ResultadoRelatorioAuditoria RelatorioAuditoriaNFe(DadosRelatorioAuditoria dados)
        {
            return Channel.RelatorioAuditoriaNFe(dados);
        }

        public ResultadoRelatorioAuditoria RelatorioAuditoriaNFePart(DadosRelatorioAuditoria dados, int iPart)
        {
            return Channel.RelatorioAuditoriaNFePart(dados, iPart);
        }

        public ResultadoGuardaNFe ValidaLogin(DadosValidacaoEntrada Entrada, ref DadosValidacaoSaida Saida)
        {
            // Keeping ref on the channel call is what copies the reply's Saida into the caller's
            // variable.
            return Channel.ValidaLogin(Entrada, ref Saida);
        }
    }
}
