/*
 * Holds the settings for one web service call: WSDL file, certificate bytes and password, timeout,
 * proxy details, endpoint URL, retry count, TLS protocols and several numeric codes. The
 * constructor copies almost every argument into a private field, but takes the two connection-pool
 * limits from CVariaveisPublicasOriginais rather than from the caller. Each property is a plain
 * read/write wrapper over one field with no validation, so callers can change any value after
 * construction.
 */
using System;
using System.Net;
using NFSNFE;

internal class CChamaWebServiceParam
{
	private string _arquivoWSDL;
	private bool _ignorarServerCertificate;
	private bool _expect100Continue;
	private int _maxServicePointIdleTime;
	private int _maxServicePoints;
	/// <summary>
	/// Assignment stores the caller's array reference, not a copy, so later writes to that array
	/// show through this field.
	/// </summary>
	private byte[] _certificadoData;
	private string _senha;
	/// <summary>
	/// Timeout and retry count are unsigned, so negative values cannot be stored, though zero can.
	/// </summary>
	private uint _timeOut;
	private string _proxyServer;
	private string _proxyServerUsuario;
	private string _proxyServerSenha;
	private string _proxyServerDominio;
	/// <summary>
	/// As a ushort the proxy port is limited to 0..65535.
	/// </summary>
	private ushort _proxyPort;
	private Uri _urlWebService;
	private uint _quantidadeTentativas;
	/// <summary>
	/// A flags value that can hold several SecurityProtocolType members at once.
	/// </summary>
	private SecurityProtocolType _protocoloDeSeguranca;
	private sbyte _ambiente;
	private uint _tpSEFAZ;
	private ushort _mod;
	private ushort _servico;
	private uint _stopMessage;

	/// <summary>
	/// Takes eighteen arguments but none for the security protocol or the pool limits. The pool
	/// limits are read from CVariaveisPublicasOriginais once, here, so later changes to those
	/// globals do not reach an existing instance.
	/// </summary>
	public CChamaWebServiceParam(string ArquivoWSDL, bool bIgnorar_ServerCertificate, bool Expect100Continue, byte[] CertificadoData, string sSenha, uint iTimeOut, string sProxyServer, string sProxyServer_Usuario, string sProxyServer_Senha, string sProxyServer_Dominio, ushort iProxyPort, Uri UrlWebService, uint iQuantidadeTentativas, sbyte cAmbiente, uint ltpSEFAZ, ushort mod, ushort iServico, uint nStopMessage)
	{
		// The bitwise OR enables TLS 1.1 and TLS 1.2 together; set m_ProtocoloDeSeguranca
		// afterwards to use a different set.
		this._protocoloDeSeguranca = (SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
		this._arquivoWSDL = ArquivoWSDL;
		this._ignorarServerCertificate = bIgnorar_ServerCertificate;
		this._expect100Continue = Expect100Continue;
		this._maxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
		this._maxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
		this._certificadoData = CertificadoData;
		this._senha = sSenha;
		this._timeOut = iTimeOut;
		this._proxyServer = sProxyServer;
		this._proxyServerUsuario = sProxyServer_Usuario;
		this._proxyServerSenha = sProxyServer_Senha;
		this._proxyServerDominio = sProxyServer_Dominio;
		this._proxyPort = iProxyPort;
		this._urlWebService = UrlWebService;
		this._quantidadeTentativas = iQuantidadeTentativas;
		this._ambiente = cAmbiente;
		this._tpSEFAZ = ltpSEFAZ;
		this._mod = mod;
		this._servico = iServico;
		this._stopMessage = nStopMessage;
	}

	public string m_ArquivoWSDL
	{
		get
		{
			return this._arquivoWSDL;
		}
		set
		{
			this._arquivoWSDL = value;
		}
	}

	public bool m_bIgnorar_ServerCertificate
	{
		get
		{
			return this._ignorarServerCertificate;
		}
		set
		{
			this._ignorarServerCertificate = value;
		}
	}

	public bool m_Expect100Continue
	{
		get
		{
			return this._expect100Continue;
		}
		set
		{
			this._expect100Continue = value;
		}
	}

	/// <summary>
	/// Starts from the saved global value, not from an argument; zero or negative values are stored
	/// as given.
	/// </summary>
	public int m_MaxServicePointIdleTime
	{
		get
		{
			return this._maxServicePointIdleTime;
		}
		set
		{
			this._maxServicePointIdleTime = value;
		}
	}

	public int m_MaxServicePoints
	{
		get
		{
			return this._maxServicePoints;
		}
		set
		{
			this._maxServicePoints = value;
		}
	}

	public byte[] m_CertificadoData
	{
		get
		{
			return this._certificadoData;
		}
		set
		{
			this._certificadoData = value;
		}
	}

	public string m_sSenha
	{
		get
		{
			return this._senha;
		}
		set
		{
			this._senha = value;
		}
	}

	public uint m_iTimeOut
	{
		get
		{
			return this._timeOut;
		}
		set
		{
			this._timeOut = value;
		}
	}

	public string m_sProxyServer
	{
		get
		{
			return this._proxyServer;
		}
		set
		{
			this._proxyServer = value;
		}
	}

	public string m_sProxyServer_Usuario
	{
		get
		{
			return this._proxyServerUsuario;
		}
		set
		{
			this._proxyServerUsuario = value;
		}
	}

	public string m_sProxyServer_Senha
	{
		get
		{
			return this._proxyServerSenha;
		}
		set
		{
			this._proxyServerSenha = value;
		}
	}

	public string m_sProxyServer_Dominio
	{
		get
		{
			return this._proxyServerDominio;
		}
		set
		{
			this._proxyServerDominio = value;
		}
	}

	public ushort m_iProxyPort
	{
		get
		{
			return this._proxyPort;
		}
		set
		{
			this._proxyPort = value;
		}
	}

	/// <summary>
	/// Both the constructor and this setter accept null without a check.
	/// </summary>
	public Uri m_UrlWebService
	{
		get
		{
			return this._urlWebService;
		}
		set
		{
			this._urlWebService = value;
		}
	}

	public uint m_iQuantidadeTentativas
	{
		get
		{
			return this._quantidadeTentativas;
		}
		set
		{
			this._quantidadeTentativas = value;
		}
	}

	/// <summary>
	/// The only property whose starting value never comes from an argument; assigning it replaces
	/// the whole flag set rather than adding to it.
	/// </summary>
	public SecurityProtocolType m_ProtocoloDeSeguranca
	{
		get
		{
			return this._protocoloDeSeguranca;
		}
		set
		{
			this._protocoloDeSeguranca = value;
		}
	}

	public sbyte m_cAmbiente
	{
		get
		{
			return this._ambiente;
		}
		set
		{
			this._ambiente = value;
		}
	}

	public uint m_ltpSEFAZ
	{
		get
		{
			return this._tpSEFAZ;
		}
		set
		{
			this._tpSEFAZ = value;
		}
	}

	public ushort m_mod
	{
		get
		{
			return this._mod;
		}
		set
		{
			this._mod = value;
		}
	}

	public ushort m_iServico
	{
		get
		{
			return this._servico;
		}
		set
		{
			this._servico = value;
		}
	}

	public uint m_nStopMessage
	{
		get
		{
			return this._stopMessage;
		}
		set
		{
			this._stopMessage = value;
		}
	}
}
