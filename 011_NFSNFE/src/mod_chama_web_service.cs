/*
 * Sends one request to a SOAP web service, retrying up to a configured number of attempts. Each
 * attempt goes one of two ways: through the static hook OnChamarStatico, or dynamically, where a
 * client proxy is built once per instance from a WSDL file (or a .dll is loaded) and then driven
 * by reflection. Subclasses supply the names that reflection uses (service class, method, header
 * type and property, request and reply wrapper types) through the virtual On… hooks. Several hooks
 * default to null, which sends no header or passes a raw XmlNode. Executar sets process-wide
 * ServicePointManager values before the attempts and restores four of them afterwards.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NFSNFE;

internal abstract partial class CChamaWebService
{
    /// <summary>
    /// Set to true only at the end of a successful CompilarWSDL, so the proxy assembly is built or
    /// loaded on the first dynamic call of this instance and reused after that.
    /// </summary>
    private bool m_bWSDLCompilado;
    private bool m_bExecucaoAbortada;
    /// <summary>
    /// Proxy assembly from CompilarWSDL. ChamarDinamico, SetWebServiceCabecMsg and
    /// GetParametroDadoscMsg create objects from it by type name, so they rely on CompilarWSDL
    /// having run first.
    /// </summary>
    private Assembly m_Assembly;
    protected CChamaWebServiceParam m_param;

    public CChamaWebService(CChamaWebServiceParam param)
    {
        m_bWSDLCompilado = false;
        m_bExecucaoAbortada = false;
        m_param = param;
    }

    /// <summary>
    /// Retries the whole call. With m_iQuantidadeTentativas = 3, attempts 0 and 1 sleep 1000 ms
    /// after a failure, and a failure on attempt 2 meets 2+1 &gt;= 3 and is rethrown. With a count
    /// of 0 the loop never runs and null is returned.
    /// </summary>
    public XmlNode Executar(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        uint iTentativa;
        XmlNode result = null;
        // The callback is installed only when the flag is set, but the finally block resets it
        // either way.
        if (m_param.m_bIgnorar_ServerCertificate)
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.RemoteCertificateValidationCallback);
        }
        // These ServicePointManager settings are process-wide, so they apply to every other
        // request the process makes while this call runs.
        System.Net.ServicePointManager.SecurityProtocol = m_param.m_ProtocoloDeSeguranca;
        ServicePointManager.Expect100Continue = m_param.m_Expect100Continue;
        ServicePointManager.MaxServicePointIdleTime = m_param.m_MaxServicePointIdleTime;
        ServicePointManager.MaxServicePoints = m_param.m_MaxServicePoints;
        try
        {
            int iQuantidadeTentativas = (int)m_param.m_iQuantidadeTentativas;
            for (iTentativa = 0; iTentativa < (uint)iQuantidadeTentativas; iTentativa++)
            {
                try
                {
                    // An empty WSDL name selects the static path. The name is fetched again on
                    // every attempt, so its file-existence check repeats each time.
                    if (string.IsNullOrEmpty(this.GetNomeArquivoWSDL()))
                        result = this.ChamarStatico(sVersaoDados_CabecMsg, iUF_CabecMsg, xmlDadoscMsg);
                    else
                        result = this.ChamarDinamico(sVersaoDados_CabecMsg, iUF_CabecMsg, xmlDadoscMsg);
                    break;
                }
                catch (Exception e)
                {
                    // Abortar is checked before the attempt count, so an abort skips both the
                    // remaining attempts and the pause.
                    if (Abortar())
                        throw e;
                    // On the last attempt the caught exception propagates to the caller unchanged.
                    if (iTentativa + 1u >= (uint)iQuantidadeTentativas)
                        throw;
                    // Fixed one-second pause between attempts.
                    Thread.Sleep(1000);
                }
            }
        }
        finally
        {
            // Runs after success and after either rethrow, putting back the values held in
            // CVariaveisPublicasOriginais.
            ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
            ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
            ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
            ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
        }
        return result;
    }

    public static SecurityProtocolType GetProtocoloDeSeguranca()
    {
        // Flags value that allows both TLS 1.1 and TLS 1.2.
        return SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
    }
    
    /// <summary>
    /// Installs a process-wide default proxy with credentials when a proxy server is configured,
    /// then defers to OnChamarStatico. The base hook returns null, so without an override Executar
    /// returns null.
    /// </summary>
    private XmlNode ChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        if (!string.IsNullOrEmpty(m_param.m_sProxyServer))
        {
            int iProxyPort = m_param.m_iProxyPort;
            WebRequest.DefaultWebProxy = new WebProxy(m_param.m_sProxyServer, iProxyPort);
            WebRequest.DefaultWebProxy.Credentials = new NetworkCredential(m_param.m_sProxyServer_Usuario, m_param.m_sProxyServer_Senha, m_param.m_sProxyServer_Dominio);
        }
        return this.OnChamarStatico(sVersaoDados_CabecMsg, iUF_CabecMsg, xmlDadoscMsg);
    }

    /// <summary>
    /// Builds the call in a fixed order: compile on first use, create the service object, set
    /// certificate, timeout, proxy, URL and header, invoke the method, then unwrap the reply.
    /// </summary>
    private XmlNode ChamarDinamico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        string sProxyServer;
        string sProxyServer_Usuario;
        string sProxyServer_Senha;
        string sProxyServer_Dominio;
        int iProxyPort;
        object obj;
        object objRetorno;
        // In the default unchecked context an out-of-range UF wraps, so -1 becomes 65535.
        ushort iUF = (ushort)iUF_CabecMsg;
        if (!this.m_bWSDLCompilado)
            this.CompilarWSDL();
        string serviceName = this.OnGetServiceName(sVersaoDados_CabecMsg, iUF);
        string nomeFuncao = this.OnGetFuncao(sVersaoDados_CabecMsg, iUF);
        obj = this.m_Assembly.CreateInstance(serviceName);
        if (obj == null)
        {
            // Fallback: the hook is asked again with UF 0 for a service name that does not depend
            // on the UF.
            string szPrs = this.OnGetServiceName(sVersaoDados_CabecMsg, 0);
            obj = this.m_Assembly.CreateInstance(szPrs);
            if (obj == null)
                throw new Exception("Não foi possível criar instância do web service");
        }
        Type type = obj.GetType();
        SetWebServiceCertificado(obj, OnGetCertificate());
        SetWebServiceTimeOut(obj, (int)m_param.m_iTimeOut);
        iProxyPort = m_param.m_iProxyPort;
        sProxyServer_Dominio = m_param.m_sProxyServer_Dominio;
        sProxyServer_Senha = m_param.m_sProxyServer_Senha;
        sProxyServer_Usuario = m_param.m_sProxyServer_Usuario;
        sProxyServer = m_param.m_sProxyServer;
        SetWebServiceProxy(obj, sProxyServer, sProxyServer_Usuario, sProxyServer_Senha, sProxyServer_Dominio, iProxyPort);
        SetWebServiceUrl(obj, m_param.m_UrlWebService);
        SetWebServiceCabecMsg(obj, sVersaoDados_CabecMsg, iUF_CabecMsg);
        // The method named by OnGetFuncao is called with the arguments from GetParametroDadoscMsg,
        // which is either the raw node or a wrapper object.
        objRetorno = type.InvokeMember(nomeFuncao, BindingFlags.InvokeMethod, (Binder)null, obj, this.GetParametroDadoscMsg(obj, sVersaoDados_CabecMsg, iUF_CabecMsg, xmlDadoscMsg));
        return this.GetRetornoWebService(obj, sVersaoDados_CabecMsg, iUF_CabecMsg, objRetorno);
    }

    private void CompilarWSDL()
    {
        ServiceDescriptionImporter descriptionImporter;
        string wsdlFileName = GetNomeArquivoWSDL();
        // The extension comparison ignores case, so ".DLL" is also loaded directly rather than
        // parsed as WSDL.
        if (String.Compare(Path.GetExtension(wsdlFileName), ".dll", true) == 0)
        {
            m_Assembly = Assembly.LoadFile(wsdlFileName);
        }
        else
        {
            ServiceDescription arq = ServiceDescription.Read(wsdlFileName);
            descriptionImporter = GetServiceDescriptionImporter(arq);
            m_Assembly = CompileAssembly(descriptionImporter);
        }
        // If reading or compiling throws, this line is not reached, so the next attempt tries
        // compilation again.
        m_bWSDLCompilado = true;
    }

    private CompilerParameters GetParametroCompilacao()
    {
        // Assemblies the generated proxy code references. The result is a library kept in memory,
        // with no file written.
        CompilerParameters instParam = new CompilerParameters(new String[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll", "System.Data.dll" });
        instParam.GenerateExecutable = false;
        instParam.GenerateInMemory = true;
        instParam.TreatWarningsAsErrors = false;
        instParam.WarningLevel = 4;
        return instParam;
    }
    
    /// <summary>
    /// Sets up client-style proxy generation with properties. Every xs:import in the WSDL's
    /// embedded schemas is downloaded and added so the importer can resolve its types.
    /// </summary>
    private ServiceDescriptionImporter GetServiceDescriptionImporter(ServiceDescription oServiceDescription)
    {
        ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
        importer.AddServiceDescription(oServiceDescription, null, (String)null);
        importer.Style = ServiceDescriptionImportStyle.Client;
        importer.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;
        foreach (XmlSchema arq in oServiceDescription.Types.Schemas)
        {
            foreach (XmlSchemaObject xsd in arq.Includes)
            {
                // The type-name comparison keeps only imports; includes and redefines are skipped.
                if (xsd.GetType().ToString() != "System.Xml.Schema.XmlSchemaImport")
                {
                    continue;
                }
                // An absolute SchemaLocation replaces the base; a relative one is resolved against
                // the WSDL path as a Uri.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(GetNomeArquivoWSDL()), ((XmlSchemaExternal)xsd).SchemaLocation).ToString());

                // A new certificate instance from OnGetCertificate is created for each imported
                // schema.
                request.ClientCertificates.Add(OnGetCertificate());

                if (!string.IsNullOrEmpty(m_param.m_sProxyServer))
                {
                    int iProxyPort = m_param.m_iProxyPort;
                    WebRequest.DefaultWebProxy = new WebProxy(m_param.m_sProxyServer, iProxyPort);
                    iProxyPort = m_param.m_iProxyPort;
                    request.Proxy = new WebProxy(m_param.m_sProxyServer, iProxyPort);
                    request.Proxy.Credentials = new NetworkCredential(m_param.m_sProxyServer_Usuario, m_param.m_sProxyServer_Senha, m_param.m_sProxyServer_Dominio);
                }
                // HttpWebRequest.Timeout is in milliseconds, so each schema download gets 500
                // seconds.
                request.Timeout = 500000;
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs ignored and no resolver, reading the schema fetches no further
                // external resources.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8), settings))
                {
                    XmlSchema s = XmlSchema.Read(reader, null);

                    importer.Schemas.Add(s);
                }
            }
        }
        return importer;
    }

    /// <summary>
    /// Import returns warning flags. Any nonzero value, even with code generated, ends in the "WSDL
    /// inválido" exception. Compiler errors are all collected into one exception message.
    /// </summary>
    private Assembly CompileAssembly(ServiceDescriptionImporter descriptionImporter)
    {
        CompilerResults compilationResults;

        CodeNamespace codeNamespace = new CodeNamespace();
        CodeCompileUnit codeUnit = new CodeCompileUnit();
        codeUnit.Namespaces.Add(codeNamespace);
        if (descriptionImporter.Import(codeNamespace, codeUnit) == (ServiceDescriptionImportWarnings)0)
        {
            compilationResults = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromDom(this.GetParametroCompilacao(), codeUnit);
            if (compilationResults.Errors.Count != 0)
            {
                StringWriter sw = new StringWriter();
                sw.WriteLine("Erro de compilação ao gerar o binario do WSDL");
                for (int i = 0; i < compilationResults.Errors.Count; i++)
                {
                    var errors = compilationResults.Errors;
                    var error = errors[i];
                    sw.WriteLine(error);
                }
                throw new Exception(sw.ToString());
            }
            return compilationResults.CompiledAssembly;
        }
        throw new Exception("WSDL inválido");
    }

    /// <summary>
    /// Reads the proxy's ClientCertificates property by reflection and calls Add on whatever
    /// collection it returns.
    /// </summary>
    private void SetWebServiceCertificado(object obj, X509Certificate2 certificate)
    {
        Type type = obj.GetType();
        object[] args = new object[0];
        object clientCertificates = type.InvokeMember("ClientCertificates", BindingFlags.GetProperty, null, obj, args);
        type = clientCertificates.GetType();
        args = new object[] { certificate };
        type.InvokeMember("Add", BindingFlags.InvokeMethod, null, clientCertificates, args);
    }

    private void SetWebServiceTimeOut(object obj, int iTimeOut)
    {
        // The timeout is in milliseconds and accepted only from 1 to 3600000 (one hour). A value
        // of 0, or anything larger, leaves the proxy's own default in place.
        if ((1 <= iTimeOut) && (iTimeOut <= 3600000))
        {
            Type type = obj.GetType();
            object[] args = new object[] { iTimeOut };
            type.InvokeMember("Timeout", BindingFlags.SetProperty, null, obj, args);
        }
    }

    private void SetWebServiceProxy(object obj, string sProxyServer, string sProxyServer_Usuario, string sProxyServer_Senha, string sProxyServer_Dominio, int iProxyPort)
    {
        // Replaces the process default with a WebProxy that has no address before deciding on the
        // proxy's own setting.
        WebRequest.DefaultWebProxy = new WebProxy();
        // An empty server name leaves the proxy object's Proxy property untouched.
        if (sProxyServer.Length != 0)
        {
            Type type = obj.GetType();
            object[] args;
            WebProxy proxy = new WebProxy(sProxyServer, iProxyPort);
            // Credentials are attached only when a user or password is given; the domain alone is
            // not enough.
            if (!string.IsNullOrEmpty(sProxyServer_Usuario) || !string.IsNullOrEmpty(sProxyServer_Senha))
            {
                proxy.Credentials = new NetworkCredential(sProxyServer_Usuario, sProxyServer_Senha, sProxyServer_Dominio);
            }
            args = new object[] { proxy };
            type.InvokeMember("Proxy", BindingFlags.SetProperty, null, obj, args);
        }
    }

    private void SetWebServiceUrl(object obj, Uri oUri)
    {
        Type type = obj.GetType();
        object[] args = new object[] { oUri.ToString() };
        // The URL is passed as a string because the property is set by reflection with the Uri's
        // text.
        type.InvokeMember("Url", BindingFlags.SetProperty, null, obj, args);
    }

    /// <summary>
    /// Builds the header object from m_Assembly by the type name from OnGetCabecMsg and fills its
    /// UF and version properties. The UF is set as a decimal string, so 35 becomes "35". The object
    /// is then assigned to the proxy property named by OnGetCabecMsgValue.
    /// </summary>
    private void SetWebServiceCabecMsg(object obj, string sVersaoDados_CabecMsg, int iUF_CabecMsg)
    {
        object objCabecMsg;
        ushort iUF = (ushort)iUF_CabecMsg;
        if (!string.IsNullOrEmpty(OnGetCabecMsg(iUF)))
        {
            Type CabecMsg = obj.GetType();
            Assembly tempVar = m_Assembly;
            string szPrs = OnGetCabecMsg(iUF);
            objCabecMsg = tempVar.CreateInstance(szPrs);
            Type type = objCabecMsg.GetType();
            string tempVar2 = Convert.ToString(iUF_CabecMsg);
            type.InvokeMember(this.OnGetcUF(), BindingFlags.SetProperty, null, objCabecMsg, new object[] { tempVar2 });
            type.InvokeMember(this.OnGetversaoDados(), BindingFlags.SetProperty, null, objCabecMsg, new object[] { sVersaoDados_CabecMsg });
            CabecMsg.InvokeMember(this.OnGetCabecMsgValue(iUF), BindingFlags.SetProperty, null, obj, new object[] { objCabecMsg });
        }
    }

    /// <summary>
    /// A null reply type name means the method already returns an XmlNode. Otherwise the reply's
    /// Any array is read and only its first element is returned.
    /// </summary>
    private XmlNode GetRetornoWebService(object obj, string sVersaoDados_CabecMsg, int iUF_CabecMsg, object objRetorno)
    {
        XmlNode[] nodes;
        Type type = objRetorno.GetType();
        if (OnGetTipoRetorno(sVersaoDados_CabecMsg, (ushort)iUF_CabecMsg) == null)
            return (XmlNode)objRetorno;
        nodes = (XmlNode[])type.InvokeMember("Any", BindingFlags.GetProperty, null, objRetorno, null);
        return nodes[0];
    }

    /// <summary>
    /// Without a request type name the node is passed as it is. Otherwise a wrapper of that type is
    /// created and the node becomes the single element of its Any array.
    /// </summary>
    protected virtual Object[] GetParametroDadoscMsg(Object obj, String sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        ushort num = (ushort)iUF_CabecMsg;
        if (OnGetTipoDadoscMsg(sVersaoDados_CabecMsg, num) == null)
        {
            return new object[] { xmlDadoscMsg };
        }
        Assembly tempVar = m_Assembly;
        string szPrs = OnGetTipoDadoscMsg(sVersaoDados_CabecMsg, num);
        object dados = tempVar.CreateInstance(szPrs);
        Type type = dados.GetType();
        XmlNode[] dadosNode = new XmlNode[] { xmlDadoscMsg };
        object[] args = new object[] { dadosNode };
        type.InvokeMember("Any", BindingFlags.SetProperty, null, dados, args);
        return new object[] { dados };
    }

    /// <summary>
    /// Static-path hook. The base returns null.
    /// </summary>
    protected virtual XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, int iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        return null;
    }

    /// <summary>
    /// Class name looked up in m_Assembly. A null here makes ChamarDinamico fall through to the
    /// "Não foi possível" exception.
    /// </summary>
    protected virtual string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    protected virtual string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    protected virtual string OnGetCabecMsg(ushort iUF)
    {
        return null;
    }

    protected virtual string OnGetCabecMsgValue(ushort iUF)
    {
        return null;
    }

    /// <summary>
    /// Property names on the header object that receive the UF and the version.
    /// </summary>
    protected virtual string OnGetcUF()
    {
        return "cUF";
    }

    protected virtual string OnGetversaoDados()
    {
        return "versaoDados";
    }

    protected virtual string OnGetTipoDadoscMsg(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    protected virtual string OnGetTipoRetorno(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    /// <summary>
    /// An empty or null setting is returned unchanged, which makes Executar take the static path.
    /// For names ending in _MG.dll (sixteen service names) or _GO, _MS or _PR.dll (two cadastro
    /// names), a matching file is redirected to its _SP.dll counterpart in the same folder. For
    /// example, C:\w\nfeAutorizacao_310_Pro_MG.dll becomes C:\w\nfeAutorizacao_310_Pro_SP.dll.
    /// </summary>
    protected virtual string GetNomeArquivoWSDL()
    {
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
        {
            return m_param.m_ArquivoWSDL;
        }

        var arquivoWsdl = m_param.m_ArquivoWSDL;

        string[] servicosConsultaCadastro = new string[]
        {
            "nfeConsultaCadastro_310_Pro",
            "nfeConsultaCadastro_310_Hom"
        };
        string[] servicos = null;
        string sufixo = null;

        if (arquivoWsdl.EndsWith("_MG.dll"))
        {
            sufixo = "_MG.dll";
            servicos = new string[]
            {
                "nfeStatusServicoNF_310_Hom",
                "nfeStatusServicoNF_310_Pro",
                "nfeAutorizacao_310_Hom",
                "nfeAutorizacao_310_Pro",
                "nfeConsultaNF_310_Hom",
                "nfeConsultaNF_310_Pro",
                "nfeInutilizacaoNF_310_Hom",
                "nfeInutilizacaoNF_310_Pro",
                "nfeRetAutorizacao_310_Hom",
                "nfeRetAutorizacao_310_Pro",
                "nfeRecepcaoEventoCCe_100_Hom",
                "nfeRecepcaoEventoCCe_100_Pro",
                "nfeRecepcaoEventoCanc_100_Hom",
                "nfeRecepcaoEventoCanc_100_Pro",
                "nfeConsultaCadastro_310_Pro",
                "nfeConsultaCadastro_310_Hom"
            };
        }
        else if (arquivoWsdl.EndsWith("_GO.dll"))
        {
            sufixo = "_GO.dll";
            servicos = servicosConsultaCadastro;
        }
        else if (arquivoWsdl.EndsWith("_MS.dll"))
        {
            sufixo = "_MS.dll";
            servicos = servicosConsultaCadastro;
        }
        else if (arquivoWsdl.EndsWith("_PR.dll"))
        {
            sufixo = "_PR.dll";
            servicos = servicosConsultaCadastro;
        }

        if (servicos != null)
        {
            foreach (var servico in servicos)
            {
                if (arquivoWsdl.EndsWith(servico + sufixo))
                {
                    arquivoWsdl = Path.Combine(Path.GetDirectoryName(arquivoWsdl), servico + "_SP.dll");
                    break;
                }
            }
        }

        // A missing file raises an IOException carrying the HResult shown. Executar's catch treats
        // it like any other failure and retries it.
        if (!File.Exists(arquivoWsdl))
        {
            throw new IOException(string.Format("Arquivo WSDL não encontrado: {0}", arquivoWsdl),
                unchecked((int)0x80070002));
        }

        return arquivoWsdl;
    }

    /// <summary>
    /// Loads the certificate from the stored bytes and password into the machine key set. Each call
    /// creates a new instance.
    /// </summary>
    protected virtual X509Certificate2 OnGetCertificate()
    {
        return new X509Certificate2(m_param.m_CertificadoData, m_param.m_sSenha, X509KeyStorageFlags.MachineKeySet);
    }

    /// <summary>
    /// Endpoint at the configured URL with no address headers.
    /// </summary>
    protected virtual EndpointAddress OnGetEndpointAddress()
    {
        return new EndpointAddress(m_param.m_UrlWebService, new AddressHeader[] {});
    }

    /// <summary>
    /// SOAP 1.2 binding with UTF-8 text encoding over HTTPS that requires a client certificate,
    /// with buffers and messages capped at 512000 bytes.
    /// </summary>
    protected virtual CustomBinding OnGetCustomBinding()
    {
        HttpsTransportBindingElement oHTTP = new HttpsTransportBindingElement();
        oHTTP.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
        oHTTP.ManualAddressing = false;
        oHTTP.MaxBufferPoolSize = 524288;
        oHTTP.MaxReceivedMessageSize = 512000;
        oHTTP.AllowCookies = false;
        oHTTP.BypassProxyOnLocal = false;
        oHTTP.DecompressionEnabled = true;
        oHTTP.KeepAliveEnabled = true;
        oHTTP.MaxBufferSize = 512000;
        oHTTP.Realm = String.Empty;
        oHTTP.TransferMode = TransferMode.Buffered;
        oHTTP.UnsafeConnectionNtlmAuthentication = false;
        oHTTP.UseDefaultWebProxy = true;
        oHTTP.RequireClientCertificate = true;

        TextMessageEncodingBindingElement oTExT = new TextMessageEncodingBindingElement();
        oTExT.MessageVersion = MessageVersion.Soap12;
        oTExT.WriteEncoding = Encoding.UTF8;

        CustomBinding cb = new CustomBinding();
        // The encoding element goes before the transport because a custom binding needs its
        // transport element last.
        cb.Elements.Add(oTExT);
        cb.Elements.Add(oHTTP);
        if ((1u <= m_param.m_iTimeOut) && (m_param.m_iTimeOut <= 3600000))
        {
            // One millisecond is 10000 ticks, so a timeout of 30000 gives 300000000 ticks, or 30
            // seconds, for each of the four timeouts.
            TimeSpan ts = new TimeSpan((long)m_param.m_iTimeOut * 10000L);
            cb.OpenTimeout = ts;
            cb.CloseTimeout = ts;
            cb.ReceiveTimeout = ts;
            cb.SendTimeout = ts;
        }
        return cb;
    }
}

/// <summary>
/// Uses the nfeCabecMsg header type and the nfeCabecMsgValue property for every UF.
/// </summary>
internal class CChamaWebService_nfe : CChamaWebService
{
    public CChamaWebService_nfe(CChamaWebServiceParam param) : base(param)
    {
    }

    protected override string OnGetCabecMsg(ushort iUF)
    {
        return "nfeCabecMsg";
    }

    protected override string OnGetCabecMsgValue(ushort iUF)
    {
        return "nfeCabecMsgValue";
    }
}

internal class CChamaWebService_cte : CChamaWebService
{
    public CChamaWebService_cte(CChamaWebServiceParam param) : base(param)
    {
    }

    /// <summary>
    /// UF 50 uses different header type and property names from the other UFs.
    /// </summary>
    protected override string OnGetCabecMsg(ushort iUF)
    {
        var result = "cteCabecMsg";
        if (iUF == 50)
        {
            result = "CTeCabecMsg";
        }
        return result;
    }

    protected override string OnGetCabecMsgValue(ushort iUF)
    {
        var result = "cteCabecMsgValue";
        if (iUF == 50)
        {
            result = "cteCabecMsg";
        }
        return result;
    }
}

internal partial class CChamaWebService_cte400 : CChamaWebService_cte
{
    public CChamaWebService_cte400(CChamaWebServiceParam param) : base(param) { }
    /// <summary>
    /// Returning null for the header names means SetWebServiceCabecMsg sends no header.
    /// </summary>
    protected override string OnGetCabecMsg(ushort iUF)
    {
        return null;
    }

    protected override string OnGetCabecMsgValue(ushort iUF)
    {
        return null;
    }

    protected override XmlNode OnChamarStatico(string sVersaoDados_CabecMsg, Int32 iUF_CabecMsg, XmlNode xmlDadoscMsg)
    {
        return null;
    }

    /// <summary>
    /// With null request and reply type names, the raw XmlNode goes in and the reply is cast
    /// straight to XmlNode.
    /// </summary>
    protected override string OnGetTipoDadoscMsg(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    protected override string OnGetTipoRetorno(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return null;
    }

    /// <summary>
    /// Unlike the base lookup, the configured name is only checked for existence and is never
    /// redirected.
    /// </summary>
    protected override string GetNomeArquivoWSDL()
    {
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
        {
            return m_param.m_ArquivoWSDL;
        }

        var arquivoWsdl = m_param.m_ArquivoWSDL;
        if (!File.Exists(arquivoWsdl))
        {
            throw new IOException(string.Format("Arquivo WSDL não encontrado: {0}", arquivoWsdl), unchecked((int)0x80070002));
        }

        return arquivoWsdl;
    }
}

internal partial class CChamaWebService_cteStatusServico400 : CChamaWebService_cte400
{
    public CChamaWebService_cteStatusServico400(CChamaWebServiceParam param) : base(param) { }
    /// <summary>
    /// Fixed service class and method names, whatever the version or UF.
    /// </summary>
    protected override string OnGetServiceName(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return "CTeStatusServicoV4";
    }

    protected override string OnGetFuncao(string sVersaoDados_CabecMsg, ushort iUF)
    {
        return "cteStatusServicoCT";
    }

    /// <summary>
    /// Names ending in _MS.dll or _MG.dll have that text replaced by _SP.dll, so a_MS.dll becomes
    /// a_SP.dll. Other names are only checked for existence.
    /// </summary>
    protected override string GetNomeArquivoWSDL()
    {
        if (string.IsNullOrEmpty(m_param.m_ArquivoWSDL))
        {
            return m_param.m_ArquivoWSDL;
        }

        var fileName = m_param.m_ArquivoWSDL;

        if (fileName.EndsWith("_MS.dll"))
        {
            fileName = fileName.Replace("_MS.dll", "_SP.dll");
        }
        else if (fileName.EndsWith("_MG.dll"))
        {
            fileName = fileName.Replace("_MG.dll", "_SP.dll");
        }

        if (!File.Exists(fileName))
        {
            throw new IOException(string.Format("Arquivo WSDL não encontrado: {0}", fileName),
                unchecked((int)0x80070002));
        }

        return fileName;
    }
}
