/*
 * Holds the connection settings for a SOAP web-service client: certificate, password, proxy,
 * timeout, retry count, TLS protocols and service-point tuning. It also gives derived classes
 * helpers that turn those settings into a process-wide default proxy and a WCF binding, and a
 * routine that compiles a WSDL import into an in-memory assembly. The constructor copies
 * Expect100Continue, idle time and maximum service points from NFSNFE.CVariaveisPublicasOriginais,
 * so an instance whose values are left alone writes those same values into ServicePointManager.
 * The properties do no validation, and the helpers read the fields at call time, so callers must
 * set them before a call.
 */
using System;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;

internal abstract class CWSDL_SEFAZ : IDisposable
{
    /// <summary>
    /// When true, the derived class skips building the client and making the service call, and
    /// reports the attempt as done.
    /// </summary>
    private bool wsdlDinamico = false;
    private bool ignorarServerCertificate = false;
    private bool expect100Continue;
    private int maxServicePointIdleTime;
    private int maxServicePoints;
    private byte[] certificadoData;
    private X509Certificate2 x509Certificate2;
    private string senha;
    /// <summary>
    /// Request timeout in milliseconds. CreateServiceBinding applies it only when it lies between 1
    /// and 3,600,000; otherwise the binding keeps its defaults.
    /// </summary>
    private int timeOut;
    private string proxyServer;
    private string proxyServerUsuario;
    private string proxyServerSenha;
    private string proxyServerDominio;
    private int proxyPort;
    private string uri;
    /// <summary>
    /// Number of attempts the derived retry loops make. The default of 1 means one try with no
    /// retry. Zero or a negative value means the loop body never runs.
    /// </summary>
    private int quantidadeTentativas = 1;
    private IWebProxy antDefaultWebProxy;
    private SecurityProtocolType protocoloDeSeguranca;

    public CWSDL_SEFAZ()
    {
        // The default allows four protocol flags at once; the derived class replaces this with a
        // single flag in its constructor.
        protocoloDeSeguranca = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        expect100Continue = NFSNFE.CVariaveisPublicasOriginais.Expect100Continue;
        maxServicePointIdleTime = NFSNFE.CVariaveisPublicasOriginais.MaxServicePointIdleTime;
        maxServicePoints = NFSNFE.CVariaveisPublicasOriginais.MaxServicePoints;
        GC.KeepAlive(this);
    }

    private void ReleaseResources()
    {
    }

    /// <summary>
    /// Imports the service description into a fresh namespace and compiles it with references to
    /// System.Web.Services.dll and System.Xml.dll. Import returns a set of warning flags, and only
    /// a result of zero (no flags) leads to compilation. Any flag raises "Invalid WSDL" instead.
    /// </summary>
    protected System.Reflection.Assembly CompileAssembly(System.Web.Services.Description.ServiceDescriptionImporter descriptionImporter)
    {
        int i;
        System.CodeDom.Compiler.CompilerResults results;

        System.CodeDom.CodeNamespace codeNamespace = new System.CodeDom.CodeNamespace();
        System.CodeDom.CodeCompileUnit compileUnit = new System.CodeDom.CodeCompileUnit();
        compileUnit.Namespaces.Add(codeNamespace);

        if (descriptionImporter.Import(codeNamespace, compileUnit) == 0)
        {
            System.CodeDom.Compiler.CodeDomProvider provider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp");
            System.CodeDom.Compiler.CompilerParameters parameters = new System.CodeDom.Compiler.CompilerParameters(new string[] { "System.Web.Services.dll", "System.Xml.dll" });
            results = provider.CompileAssemblyFromDom(parameters, new System.CodeDom.CodeCompileUnit[] { compileUnit });
            i = 0;
            // The count check guards the do-while, so index 0 exists before the first read; each
            // compiler error goes to the console on its own line.
            if (results.Errors.Count > 0)
            {
                do
                {
                    Console.WriteLine(results.Errors[i]);
                    i++;
                }
                while (i < results.Errors.Count);
            }
            var assembly = results.CompiledAssembly;
            GC.KeepAlive(this);
            return assembly;
        }

        throw new Exception("Invalid WSDL");
    }

    /// <summary>
    /// Replaces the process-wide WebRequest.DefaultWebProxy with one built from the proxy host,
    /// port, user, password and domain. With a null or empty server name nothing is changed. The
    /// derived class writes the default proxy back in its finally block after each attempt.
    /// </summary>
    protected void CreateDefaultWebProxy()
    {
        if (!string.IsNullOrEmpty(proxyServer))
        {
            int porta = proxyPort;
            WebRequest.DefaultWebProxy = new WebProxy(proxyServer, porta);
            var proxy = WebRequest.DefaultWebProxy;
            var dominio = proxyServerDominio;
            var senhaProxy = proxyServerSenha;
            var credencial = new NetworkCredential(proxyServerUsuario, senhaProxy, dominio);
            proxy.Credentials = credencial;
        }
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Picks the binding from the URI scheme. A URI beginning exactly with "http:" gets a plain
    /// BasicHttpBinding; any other value, including "https:" or an upper-case "HTTP:", gets a
    /// WSHttpBinding with transport security and no client credential. A null URI throws on
    /// StartsWith.
    /// </summary>
    protected Binding CreateServiceBinding(string sURI)
    {
        Binding binding;
        if (sURI.StartsWith("http:"))
        {
            binding = new BasicHttpBinding();
        }
        else
        {
            WSHttpBinding wsBinding = new WSHttpBinding();
            // Makes the binding pick up the default proxy that CreateDefaultWebProxy may have just
            // set.
            wsBinding.UseDefaultWebProxy = true;
            wsBinding.Security.Mode = SecurityMode.Transport;
            wsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding = wsBinding;
        }

        int tempo = timeOut;
        // Timeout is in milliseconds and TimeSpan ticks are 100 ns, hence the factor 10000. For
        // example, 30000 ms becomes 300,000,000 ticks, which is 30 s. The long literal keeps the
        // product out of int range trouble: 3,600,000 × 10000 is 36,000,000,000, far above
        // Int32.MaxValue.
        if (tempo > 0 && tempo <= 3600000)
        {
            TimeSpan timeSpan = new TimeSpan(tempo * 10000L);
            binding.SendTimeout = timeSpan;
            binding.CloseTimeout = timeSpan;
        }

        GC.KeepAlive(this);
        return binding;
    }

    public bool m_WSDLDinamico
    {
        get { return wsdlDinamico; }
        set { wsdlDinamico = value; }
    }

    public bool m_bIgnorar_ServerCertificate
    {
        get { return ignorarServerCertificate; }
        set { ignorarServerCertificate = value; }
    }

    public bool m_Expect100Continue
    {
        get { return expect100Continue; }
        set { expect100Continue = value; }
    }

    public int m_MaxServicePointIdleTime
    {
        get { return maxServicePointIdleTime; }
        set { maxServicePointIdleTime = value; }
    }

    public int m_MaxServicePoints
    {
        get { return maxServicePoints; }
        set { maxServicePoints = value; }
    }

    public byte[] m_CertificadoData
    {
        get { return certificadoData; }
        set { certificadoData = value; }
    }

    public X509Certificate2 m_x509Certificate2
    {
        get { return x509Certificate2; }
        set { x509Certificate2 = value; }
    }

    public string m_sSenha
    {
        get { return senha; }
        set { senha = value; }
    }

    public int m_iTimeOut
    {
        get { return timeOut; }
        set { timeOut = value; }
    }

    public string m_sProxyServer
    {
        get { return proxyServer; }
        set { proxyServer = value; }
    }

    public string m_sProxyServer_Usuario
    {
        get { return proxyServerUsuario; }
        set { proxyServerUsuario = value; }
    }

    public string m_sProxyServer_Senha
    {
        get { return proxyServerSenha; }
        set { proxyServerSenha = value; }
    }

    public string m_sProxyServer_Dominio
    {
        get { return proxyServerDominio; }
        set { proxyServerDominio = value; }
    }

    public int m_iProxyPort
    {
        get { return proxyPort; }
        set { proxyPort = value; }
    }

    public string m_sURI
    {
        get { return uri; }
        set { uri = value; }
    }

    public int m_iQuantidadeTentativas
    {
        get { return quantidadeTentativas; }
        set { quantidadeTentativas = value; }
    }

    public IWebProxy m_AntDefaultWebProxy
    {
        get { return antDefaultWebProxy; }
        set { antDefaultWebProxy = value; }
    }

    public SecurityProtocolType m_ProtocoloDeSeguranca
    {
        get { return protocoloDeSeguranca; }
        set { protocoloDeSeguranca = value; }
    }

    /// <summary>
    /// Standard dispose pattern. ReleaseResources has an empty body, and derived classes override
    /// this method and chain back to it.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseResources();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
