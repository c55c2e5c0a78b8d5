// Service-reference code of the vendor portal's billing service, first version: it tells whether
// note issuing is blocked for the customer and hands out the issuing ticket.
namespace nflwcf.WKPortalFaturamento
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// The serializer matches this enum by Name and Namespace, and its members travel as their
    /// names. Because GUARDARVERDADEIRO is 0, it is also the value of an unassigned variable.
    /// </summary>
    [DataContract(Name = "ResultadoGuardaUtilizacaoNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public enum ResultadoGuardaUtilizacaoNFe
    {
        [EnumMember] GUARDARVERDADEIRO = 0,
        [EnumMember] GUARDARFALSO = 1,
    }

    /// <summary>
    /// The three outcomes arrive as member names. An unlisted name fails deserialization, and the
    /// call throws.
    /// </summary>
    [DataContract(Name = "ResultadoGetTicketEmissaoNFeELF", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public enum ResultadoGetTicketEmissaoNFeELF
    {
        [EnumMember] OK = 0,
        [EnumMember] ERRO = 1,
        [EnumMember] BLOQUEADO = 2,
    }

    [DataContract(Name = "DadosUtilizacaoNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public partial class DadosUtilizacaoNFe
    {
        /// <summary>
        /// Ordinal ordering puts CNPJ before ChaveNFe on the wire, because uppercase N (78) sorts
        /// before lowercase h (104). A new member with no Order is slotted into this same sort.
        /// </summary>
        [DataMember] public string CNPJ { get; set; }
        [DataMember] public string ChaveNFe { get; set; }
    }

    [DataContract(Name = "ParametrosBloqueioNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public partial class ParametrosBloqueioNFe
    {
        [DataMember] public string CNPJ { get; set; }
    }

    [DataContract(Name = "StatusBloqueioNFe", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public partial class StatusBloqueioNFe
    {
        /// <summary>
        /// Bloqueado is a bool, so if the reply omits it, it stays false and reads as not blocked.
        /// </summary>
        [DataMember] public bool Bloqueado { get; set; }
        [DataMember] public string Mensagem { get; set; }
    }

    [DataContract(Name = "DadosELFEmissaoNFeSolicitacao", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public partial class DadosELFEmissaoNFeSolicitacao
    {
        [DataMember] public string CNPJ { get; set; }
        [DataMember] public string ChaveNFe { get; set; }
    }

    [DataContract(Name = "DadosELFEmissaoNFeRetorno", Namespace = "http://schemas.datacontract.org/2004/07/WKPortalFaturamento")]
    public partial class DadosELFEmissaoNFeRetorno
    {
        [DataMember] public string Mensagem { get; set; }
        [DataMember] public string Ticket { get; set; }
    }

    /// <summary>
    /// The constructor takes binding and address directly, so no configuration section is read
    /// under this ConfigurationName.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "WKPortalFaturamento.IFaturamento")]
    public interface IFaturamento
    {
        [OperationContract(Action = "http://tempuri.org/IFaturamento/GuardaUtilizacaoNFe", ReplyAction = "http://tempuri.org/IFaturamento/GuardaUtilizacaoNFeResponse")]
        ResultadoGuardaUtilizacaoNFe GuardaUtilizacaoNFe(DadosUtilizacaoNFe DadosNFe);

        [OperationContract(Action = "http://tempuri.org/IFaturamento/GetStatusBloqueioNFe", ReplyAction = "http://tempuri.org/IFaturamento/GetStatusBloqueioNFeResponse")]
        StatusBloqueioNFe GetStatusBloqueioNFe(ParametrosBloqueioNFe DadosNFe);

        /// <summary>
        /// The enum result and the ref DadosELFEmissaoNFeRetorno arrive in the same reply. The
        /// client does not relate them, so checking for OK before using Ticket is up to the caller.
        /// </summary>
        [OperationContract(Action = "http://tempuri.org/IFaturamento/GetTicketEmissaoNFeELF", ReplyAction = "http://tempuri.org/IFaturamento/GetTicketEmissaoNFeELFResponse")]
        ResultadoGetTicketEmissaoNFeELF GetTicketEmissaoNFeELF(DadosELFEmissaoNFeSolicitacao pDadosELFEmissaoNFeSolicitacao, ref DadosELFEmissaoNFeRetorno pDadosELFEmissaoNFeRetorno);
    }

    public partial class FaturamentoClient : ClientBase<IFaturamento>, IFaturamento
    {
        /// <summary>
        /// This client follows the ClientBase life cycle: it opens on the first call and cannot be
        /// reused once Faulted.
        /// </summary>
        public FaturamentoClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ResultadoGuardaUtilizacaoNFe GuardaUtilizacaoNFe(DadosUtilizacaoNFe DadosNFe)
        {
            // The call is forwarded as is, and exceptions reach the caller unchanged.
            return Channel.GuardaUtilizacaoNFe(DadosNFe);
        }

        public StatusBloqueioNFe GetStatusBloqueioNFe(ParametrosBloqueioNFe DadosNFe)
        {
            return Channel.GetStatusBloqueioNFe(DadosNFe);
        }

        public ResultadoGetTicketEmissaoNFeELF GetTicketEmissaoNFeELF(DadosELFEmissaoNFeSolicitacao pDadosELFEmissaoNFeSolicitacao, ref DadosELFEmissaoNFeRetorno pDadosELFEmissaoNFeRetorno)
        {
            // The ref on the channel call is what copies the reply's object back into the caller's
            // variable.
            return Channel.GetTicketEmissaoNFeELF(pDadosELFEmissaoNFeSolicitacao, ref pDadosELFEmissaoNFeRetorno);
        }
    }
}
