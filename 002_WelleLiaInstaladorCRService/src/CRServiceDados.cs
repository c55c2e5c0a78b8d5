/*
 * Declares the shapes that DataContractSerializer reads and writes for the service's XML messages.
 * Each type is bound by the Name and Namespace strings of its attribute, so a C# name may change
 * but those strings must match the service exactly. The classes are partial, so other declarations
 * can add members to them. No DataMember sets Name or Order, so each property travels under its
 * own name and, inside a type, in alphabetical order.
 */
namespace WelleLiaInstalador.CRService {
    // Data and fault classes of the CR service contract (ICRService), on the wire namespace of the
    // service; only the members the callers use.
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class CRWCFFault {
        
        /// <summary>
        /// Funcao, IdMensagem and Mensagem are the only fault members read here; the class does not
        /// implement IExtensibleDataObject, so any other element the service sends is dropped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Funcao { get; set; }
        
        /// <summary>
        /// IsRequired is left false, so a message without this element reads as 0 rather than
        /// failing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMensagem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mensagem { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class TokenExpiredFault {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosArquivos", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosArquivos {
        
        /// <summary>
        /// Carries the same four values, with the same names and types, that
        /// DadosArquivosDiretorios in CR.Common builds for a local folder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeArquivoDiretorio { get; set; }
        
        /// <summary>
        /// On the wire the order is EhDiretorio, HashArquivo, NomeArquivoDiretorio, TamanhoArquivo,
        /// whatever the order of declaration here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EhDiretorio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TamanhoArquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HashArquivo { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosArquivos2", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosArquivos2 {
        
        /// <summary>
        /// Declared on its own rather than derived from DadosArquivos, so the serializer treats the
        /// two as unrelated types even though four members match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeArquivoDiretorio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EhDiretorio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TamanhoArquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HashArquivo { get; set; }
        
        /// <summary>
        /// A byte[] is written as base64 text, about a third larger than the file: 3,000 bytes
        /// become 4,000 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] DadosArquivo { get; set; }
        
        /// <summary>
        /// Alphabetical order puts this member fifth: DadosArquivo, EhDiretorio, HashArquivo,
        /// NomeArquivoDiretorio, RemoverArquivo, TamanhoArquivo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RemoverArquivo { get; set; }
    }
    
    /// <summary>
    /// An enum under DataContract goes on the wire as the name of its member, so WelleLia travels
    /// as that text and 0 is only its C# value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoLogin", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum TipoLogin : int {
        
        /// <summary>
        /// Only values marked with EnumMember can be serialized; a new login kind added without the
        /// attribute makes serialization throw.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WelleLia = 0,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoBloqueioAcesso", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public enum TipoBloqueioAcesso : int {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CompatibilidadeComponente", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class CompatibilidadeComponente {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Usuario", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class Usuario {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Empresa", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class Empresa {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VersaoData", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class VersaoData {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DefinicaoActiveX", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DefinicaoActiveX {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosWSRadar", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosWSRadar {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosWSAtualizador", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosWSAtualizador {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosValidacaoLogin", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosValidacaoLogin {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosConfiguracaoUsuario", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
    public partial class DadosConfiguracaoUsuario {
    }
}
