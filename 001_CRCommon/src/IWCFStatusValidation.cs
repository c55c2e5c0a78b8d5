/*
 * Declares a WCF service contract with one operation that reports a service's status as a
 * serializable three-value enum: Invalido, Erro or Ativo.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
namespace CR.Common
{
    [ServiceContract]
    public interface IWCFStatusValidation
    {
        [OperationContract]
        WCFStatus GetStatus();
    }

    [DataContract]
    public enum WCFStatus
    {
        [EnumMember]
        Invalido,
        [EnumMember]
        Erro,
        [EnumMember]
        Ativo,
    }

}
