// Stand-in for the vendor's CR WCF server: the server side of the ICRService operations that
// WelleLia and CR.Common call (same names, actions and wire namespaces as the client contract).
using System.ServiceModel;
using CR.Common;
using WelleLiaInstalador.CRService;

namespace CRServer
{
    [ServiceContract(Name = "ICRService", Namespace = "http://tempuri.org/")]
    public interface ICRServiceServidor
    {
        [OperationContract(Action = "http://tempuri.org/IWCFStatusValidation/GetStatus", ReplyAction = "http://tempuri.org/IWCFStatusValidation/GetStatusResponse")]
        WCFStatus GetStatus();

        [OperationContract(Action = "http://tempuri.org/ICRService/Login", ReplyAction = "http://tempuri.org/ICRService/LoginResponse")]
        [FaultContract(typeof(CRWCFFault), Action = "http://tempuri.org/ICRService/LoginCRWCFFaultFault", Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string Login(string username, string encryptedPassword, TipoLogin tipoLogin);

        [OperationContract(Action = "http://tempuri.org/ICRService/GetDeploymentSite", ReplyAction = "http://tempuri.org/ICRService/GetDeploymentSiteResponse")]
        [FaultContract(typeof(CRWCFFault), Action = "http://tempuri.org/ICRService/GetDeploymentSiteCRWCFFaultFault", Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action = "http://tempuri.org/ICRService/GetDeploymentSiteTokenExpiredFaultFault", Name = "TokenExpiredFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetDeploymentSite();

        [OperationContract(Action = "http://tempuri.org/ICRService/BuscarHashArquivos", ReplyAction = "http://tempuri.org/ICRService/BuscarHashArquivosResponse")]
        [FaultContract(typeof(CRWCFFault), Action = "http://tempuri.org/ICRService/BuscarHashArquivosCRWCFFaultFault", Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action = "http://tempuri.org/ICRService/BuscarHashArquivosTokenExpiredFaultFault", Name = "TokenExpiredFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosArquivos[] BuscarHashArquivos(string diretorio);

        [OperationContract(Action = "http://tempuri.org/ICRService/UploadArquivos2", ReplyAction = "http://tempuri.org/ICRService/UploadArquivos2Response")]
        [FaultContract(typeof(CRWCFFault), Action = "http://tempuri.org/ICRService/UploadArquivos2CRWCFFaultFault", Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action = "http://tempuri.org/ICRService/UploadArquivos2TokenExpiredFaultFault", Name = "TokenExpiredFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        void UploadArquivos2(DadosArquivos2[] dadosArquivos);

        [OperationContract(Action = "http://tempuri.org/ICRService/DownloadArquivos2", ReplyAction = "http://tempuri.org/ICRService/DownloadArquivos2Response")]
        [FaultContract(typeof(CRWCFFault), Action = "http://tempuri.org/ICRService/DownloadArquivos2CRWCFFaultFault", Name = "CRWCFFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [FaultContract(typeof(TokenExpiredFault), Action = "http://tempuri.org/ICRService/DownloadArquivos2TokenExpiredFaultFault", Name = "TokenExpiredFault", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        DadosArquivos2[] DownloadArquivos2(DadosArquivos2[] dadosArquivos);
    }
}
