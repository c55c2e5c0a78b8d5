namespace WelleLiaInstalador.CRService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CRService.ICRService")]
    public interface ICRService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFStatusValidation/GetStatus", ReplyAction="http://tempuri.org/IWCFStatusValidation/GetStatusResponse")]
        CR.Common.WCFStatus GetStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFStatusValidation/GetStatus", ReplyAction="http://tempuri.org/IWCFStatusValidation/GetStatusResponse")]
        System.Threading.Tasks.Task<CR.Common.WCFStatus> GetStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/ValidaLogin", ReplyAction="http://tempuri.org/ICRService/ValidaLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/ValidaLoginCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosValidacaoLogin ValidaLogin(string username, string encryptedPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/ValidaLogin", ReplyAction="http://tempuri.org/ICRService/ValidaLoginResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosValidacaoLogin> ValidaLoginAsync(string username, string encryptedPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveX", ReplyAction="http://tempuri.org/ICRService/BuscarDefinicaoActiveXResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveXCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveXTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DefinicaoActiveX BuscarDefinicaoActiveX();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDefinicaoActiveX", ReplyAction="http://tempuri.org/ICRService/BuscarDefinicaoActiveXResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DefinicaoActiveX> BuscarDefinicaoActiveXAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDadosUsuario", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDadosUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.Usuario BuscarDadosUsuario(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDadosUsuario", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.Usuario> BuscarDadosUsuarioAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarEmpresas", ReplyAction="http://tempuri.org/ICRService/BuscarEmpresasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarEmpresasCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarEmpresasTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.Empresa[] BuscarEmpresas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarEmpresas", ReplyAction="http://tempuri.org/ICRService/BuscarEmpresasResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.Empresa[]> BuscarEmpresasAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificado", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificadoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificadoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.Usuario BuscarDadosUsuarioSimplificado(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificado", ReplyAction="http://tempuri.org/ICRService/BuscarDadosUsuarioSimplificadoResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.Usuario> BuscarDadosUsuarioSimplificadoAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/SetSSOConfig", ReplyAction="http://tempuri.org/ICRService/SetSSOConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/SetSSOConfigCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/SetSSOConfigTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool SetSSOConfig(string configApp, string parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/SetSSOConfig", ReplyAction="http://tempuri.org/ICRService/SetSSOConfigResponse")]
        System.Threading.Tasks.Task<bool> SetSSOConfigAsync(string configApp, string parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuario", ReplyAction="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool ConfiguraAcessoBaseUsuario(string parametros);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuario", ReplyAction="http://tempuri.org/ICRService/ConfiguraAcessoBaseUsuarioResponse")]
        System.Threading.Tasks.Task<bool> ConfiguraAcessoBaseUsuarioAsync(string parametros);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/SetConfiguracoesUsuario", ReplyAction="http://tempuri.org/ICRService/SetConfiguracoesUsuarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/SetConfiguracoesUsuarioCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/SetConfiguracoesUsuarioTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool SetConfiguracoesUsuario(WelleLiaInstalador.CRService.DadosConfiguracaoUsuario config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/SetConfiguracoesUsuario", ReplyAction="http://tempuri.org/ICRService/SetConfiguracoesUsuarioResponse")]
        System.Threading.Tasks.Task<bool> SetConfiguracoesUsuarioAsync(WelleLiaInstalador.CRService.DadosConfiguracaoUsuario config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDeploymentSite", ReplyAction="http://tempuri.org/ICRService/GetDeploymentSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetDeploymentSiteCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDeploymentSiteTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetDeploymentSite();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDeploymentSite", ReplyAction="http://tempuri.org/ICRService/GetDeploymentSiteResponse")]
        System.Threading.Tasks.Task<string> GetDeploymentSiteAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarVersaoServidor", ReplyAction="http://tempuri.org/ICRService/BuscarVersaoServidorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarVersaoServidorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.VersaoData BuscarVersaoServidor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarVersaoServidor", ReplyAction="http://tempuri.org/ICRService/BuscarVersaoServidorResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.VersaoData> BuscarVersaoServidorAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaCompatibilidadeCliente", ReplyAction="http://tempuri.org/ICRService/VerificaCompatibilidadeClienteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/VerificaCompatibilidadeClienteCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.CompatibilidadeComponente VerificaCompatibilidadeCliente(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaCompatibilidadeCliente", ReplyAction="http://tempuri.org/ICRService/VerificaCompatibilidadeClienteResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.CompatibilidadeComponente> VerificaCompatibilidadeClienteAsync(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLia", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.CompatibilidadeComponente VerificaAtualizacaoWelleLia(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLia", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.CompatibilidadeComponente> VerificaAtualizacaoWelleLiaAsync(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaInstalador", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaInstaladorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaInstaladorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.CompatibilidadeComponente VerificaAtualizacaoWelleLiaInstalador(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaInstalador", ReplyAction="http://tempuri.org/ICRService/VerificaAtualizacaoWelleLiaInstaladorResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.CompatibilidadeComponente> VerificaAtualizacaoWelleLiaInstaladorAsync(WelleLiaInstalador.CRService.CompatibilidadeComponente compatibilidadeComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/EncerrarSessao", ReplyAction="http://tempuri.org/ICRService/EncerrarSessaoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/EncerrarSessaoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        bool EncerrarSessao(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/EncerrarSessao", ReplyAction="http://tempuri.org/ICRService/EncerrarSessaoResponse")]
        System.Threading.Tasks.Task<bool> EncerrarSessaoAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetPingTimeout", ReplyAction="http://tempuri.org/ICRService/GetPingTimeoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetPingTimeoutCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        double GetPingTimeout();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetPingTimeout", ReplyAction="http://tempuri.org/ICRService/GetPingTimeoutResponse")]
        System.Threading.Tasks.Task<double> GetPingTimeoutAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/Ping", ReplyAction="http://tempuri.org/ICRService/PingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/PingCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/Ping", ReplyAction="http://tempuri.org/ICRService/PingResponse")]
        System.Threading.Tasks.Task<string> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosWSRadar", ReplyAction="http://tempuri.org/ICRService/GetDadosWSRadarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosWSRadarCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosWSRadar GetDadosWSRadar(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosWSRadar", ReplyAction="http://tempuri.org/ICRService/GetDadosWSRadarResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosWSRadar> GetDadosWSRadarAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/UploadArquivos", ReplyAction="http://tempuri.org/ICRService/UploadArquivosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/UploadArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/UploadArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        void UploadArquivos(WelleLiaInstalador.CRService.DadosArquivos[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/UploadArquivos", ReplyAction="http://tempuri.org/ICRService/UploadArquivosResponse")]
        System.Threading.Tasks.Task UploadArquivosAsync(WelleLiaInstalador.CRService.DadosArquivos[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/DownloadArquivos", ReplyAction="http://tempuri.org/ICRService/DownloadArquivosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/DownloadArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/DownloadArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosArquivos[] DownloadArquivos(WelleLiaInstalador.CRService.DadosArquivos[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/DownloadArquivos", ReplyAction="http://tempuri.org/ICRService/DownloadArquivosResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosArquivos[]> DownloadArquivosAsync(WelleLiaInstalador.CRService.DadosArquivos[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/UploadArquivos2", ReplyAction="http://tempuri.org/ICRService/UploadArquivos2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/UploadArquivos2CRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/UploadArquivos2TokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        void UploadArquivos2(WelleLiaInstalador.CRService.DadosArquivos2[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/UploadArquivos2", ReplyAction="http://tempuri.org/ICRService/UploadArquivos2Response")]
        System.Threading.Tasks.Task UploadArquivos2Async(WelleLiaInstalador.CRService.DadosArquivos2[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/DownloadArquivos2", ReplyAction="http://tempuri.org/ICRService/DownloadArquivos2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/DownloadArquivos2CRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/DownloadArquivos2TokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosArquivos2[] DownloadArquivos2(WelleLiaInstalador.CRService.DadosArquivos2[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/DownloadArquivos2", ReplyAction="http://tempuri.org/ICRService/DownloadArquivos2Response")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosArquivos2[]> DownloadArquivos2Async(WelleLiaInstalador.CRService.DadosArquivos2[] dadosArquivos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarHashArquivos", ReplyAction="http://tempuri.org/ICRService/BuscarHashArquivosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/BuscarHashArquivosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/BuscarHashArquivosTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosArquivos[] BuscarHashArquivos(string diretorio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/BuscarHashArquivos", ReplyAction="http://tempuri.org/ICRService/BuscarHashArquivosResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosArquivos[]> BuscarHashArquivosAsync(string diretorio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetArquivoVersionado", ReplyAction="http://tempuri.org/ICRService/GetArquivoVersionadoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetArquivoVersionadoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetArquivoVersionado();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetArquivoVersionado", ReplyAction="http://tempuri.org/ICRService/GetArquivoVersionadoResponse")]
        System.Threading.Tasks.Task<string> GetArquivoVersionadoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetURLBaseCR", ReplyAction="http://tempuri.org/ICRService/GetURLBaseCRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetURLBaseCRCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string GetURLBaseCR();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetURLBaseCR", ReplyAction="http://tempuri.org/ICRService/GetURLBaseCRResponse")]
        System.Threading.Tasks.Task<string> GetURLBaseCRAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetStatusEmpresa", ReplyAction="http://tempuri.org/ICRService/GetStatusEmpresaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetStatusEmpresaCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        ulong GetStatusEmpresa(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetStatusEmpresa", ReplyAction="http://tempuri.org/ICRService/GetStatusEmpresaResponse")]
        System.Threading.Tasks.Task<ulong> GetStatusEmpresaAsync(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetStatusBaseDados", ReplyAction="http://tempuri.org/ICRService/GetStatusBaseDadosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetStatusBaseDadosCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        ulong GetStatusBaseDados(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetStatusBaseDados", ReplyAction="http://tempuri.org/ICRService/GetStatusBaseDadosResponse")]
        System.Threading.Tasks.Task<ulong> GetStatusBaseDadosAsync(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosAtualizador", ReplyAction="http://tempuri.org/ICRService/GetDadosAtualizadorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosAtualizadorCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDadosAtualizadorTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.DadosWSAtualizador GetDadosAtualizador(string username, string versaoComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosAtualizador", ReplyAction="http://tempuri.org/ICRService/GetDadosAtualizadorResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.DadosWSAtualizador> GetDadosAtualizadorAsync(string username, string versaoComponente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosColeta", ReplyAction="http://tempuri.org/ICRService/GetDadosColetaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetDadosColetaCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/GetDadosColetaTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        long GetDadosColeta(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetDadosColeta", ReplyAction="http://tempuri.org/ICRService/GetDadosColetaResponse")]
        System.Threading.Tasks.Task<long> GetDadosColetaAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/Login", ReplyAction="http://tempuri.org/ICRService/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/LoginCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string Login(string username, string encryptedPassword, WelleLiaInstalador.CRService.TipoLogin tipoLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/Login", ReplyAction="http://tempuri.org/ICRService/LoginResponse")]
        System.Threading.Tasks.Task<string> LoginAsync(string username, string encryptedPassword, WelleLiaInstalador.CRService.TipoLogin tipoLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/CreateWelleLiaPassHash", ReplyAction="http://tempuri.org/ICRService/CreateWelleLiaPassHashResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/CreateWelleLiaPassHashCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        string CreateWelleLiaPassHash(string username, string encryptedPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/CreateWelleLiaPassHash", ReplyAction="http://tempuri.org/ICRService/CreateWelleLiaPassHashResponse")]
        System.Threading.Tasks.Task<string> CreateWelleLiaPassHashAsync(string username, string encryptedPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetBloqueioAcesso", ReplyAction="http://tempuri.org/ICRService/GetBloqueioAcessoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.CRWCFFault), Action="http://tempuri.org/ICRService/GetBloqueioAcessoCRWCFFaultFault", Name="CRWCFFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelleLiaInstalador.CRService.TokenExpiredFault), Action="http://tempuri.org/ICRService/GetBloqueioAcessoTokenExpiredFaultFault", Name="TokenExpiredFault", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceCR")]
        WelleLiaInstalador.CRService.TipoBloqueioAcesso GetBloqueioAcesso(string baseDados, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRService/GetBloqueioAcesso", ReplyAction="http://tempuri.org/ICRService/GetBloqueioAcessoResponse")]
        System.Threading.Tasks.Task<WelleLiaInstalador.CRService.TipoBloqueioAcesso> GetBloqueioAcessoAsync(string baseDados, string ip);
    }
}
