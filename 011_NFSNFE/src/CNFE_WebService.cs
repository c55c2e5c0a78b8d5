/// <summary>
/// Holds one web-service endpoint record: environment code, version, service number, m_SEFAZ,
/// service name, address and WSDL. The constructor sets each of them, and each can be read or
/// replaced through a read-write property with no checks.
/// </summary>
internal class CNFE_WebService
{
	private sbyte _cAmbiente;

	private ushort _iVersao;

	private ushort _iServico;

	private string _SEFAZ;

	private string _Servico;

	private string _Endereco;

	private string _WSDL;

	public sbyte m_cAmbiente
	{
		get
		{
			return _cAmbiente;
		}
		set
		{
			_cAmbiente = value;
		}
	}

	public ushort m_iVersao
	{
		get
		{
			return _iVersao;
		}
		set
		{
			_iVersao = value;
		}
	}

	public ushort m_iServico
	{
		get
		{
			return _iServico;
		}
		set
		{
			_iServico = value;
		}
	}

	public string m_SEFAZ
	{
		get
		{
			return _SEFAZ;
		}
		set
		{
			_SEFAZ = value;
		}
	}

	public string m_Servico
	{
		get
		{
			return _Servico;
		}
		set
		{
			_Servico = value;
		}
	}

	public string m_Endereco
	{
		get
		{
			return _Endereco;
		}
		set
		{
			_Endereco = value;
		}
	}

	public string m_WSDL
	{
		get
		{
			return _WSDL;
		}
		set
		{
			_WSDL = value;
		}
	}

	/// <summary>
	/// Copies every argument into its field unchanged; null strings are accepted and stored as
	/// null.
	/// </summary>
	public CNFE_WebService(sbyte cAmbiente, ushort iVersao, ushort iServico, string SEFAZ, string Servico, string Endereco, string WSDL)
	{
		_cAmbiente = cAmbiente;
		_iVersao = iVersao;
		_iServico = iServico;
		_SEFAZ = SEFAZ;
		_Servico = Servico;
		_Endereco = Endereco;
		_WSDL = WSDL;
	}
}
