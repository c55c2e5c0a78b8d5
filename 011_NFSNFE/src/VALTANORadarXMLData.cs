/*
 * Carries one XML document together with its open file stream, file info, lot id and several
 * numeric and boxed identifiers, all set through plain properties. Disposal closes the stream and
 * drops the document and stream references, while the other fields, including the FileInfo, keep
 * their values. Both Dispose branches end in Release, which accepts a null stream, so a second
 * Dispose does nothing further.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml;

internal class VALTANORadarXMLData : IDisposable
{
	private XmlDocument _xmlDoc;

	private FileStream _fsArquivo;

	private FileInfo _fi;

	/// <summary>
	/// Kept as text; OrdenaProcessosPorLote parses it as UInt64 when sorting.
	/// </summary>
	private string _idLote;

	private string _Base;

	private ushort _PonteiroUsuario;

	private int _NumeroSessao;

	/// <summary>
	/// Typed as ValueType, so any struct stored here is boxed and must be cast back to its own type
	/// by readers.
	/// </summary>
	private ValueType _PonteiroComercial;

	private ValueType _PonteiroRVI;

	private ulong _i64ChaveDmc;

	private ushort _iPonteiroFilial;

	private int _iIndiceFilial;

	private ushort _iVersao;

	public XmlDocument m_xmlDoc
	{
		get
		{
			return _xmlDoc;
		}
		set
		{
			_xmlDoc = value;
		}
	}

	public FileStream m_fsArquivo
	{
		get
		{
			return _fsArquivo;
		}
		set
		{
			_fsArquivo = value;
		}
	}

	public FileInfo m_fi
	{
		get
		{
			return _fi;
		}
		set
		{
			_fi = value;
		}
	}

	public string m_idLote
	{
		get
		{
			return _idLote;
		}
		set
		{
			_idLote = value;
		}
	}

	public string m_Base
	{
		get
		{
			return _Base;
		}
		set
		{
			_Base = value;
		}
	}

	public ushort m_PonteiroUsuario
	{
		get
		{
			return _PonteiroUsuario;
		}
		set
		{
			_PonteiroUsuario = value;
		}
	}

	public int m_NumeroSessao
	{
		get
		{
			return _NumeroSessao;
		}
		set
		{
			_NumeroSessao = value;
		}
	}

	public ValueType m_PonteiroComercial
	{
		get
		{
			return _PonteiroComercial;
		}
		set
		{
			_PonteiroComercial = value;
		}
	}

	public ValueType m_PonteiroRVI
	{
		get
		{
			return _PonteiroRVI;
		}
		set
		{
			_PonteiroRVI = value;
		}
	}

	public ulong m_i64ChaveDmc
	{
		get
		{
			return _i64ChaveDmc;
		}
		set
		{
			_i64ChaveDmc = value;
		}
	}

	public ushort m_iPonteiroFilial
	{
		get
		{
			return _iPonteiroFilial;
		}
		set
		{
			_iPonteiroFilial = value;
		}
	}

	public int m_iIndiceFilial
	{
		get
		{
			return _iIndiceFilial;
		}
		set
		{
			_iIndiceFilial = value;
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

	private void Destroy()
	{
		Release();
	}

	/// <summary>
	/// Closes the stream first, then clears both references so a later call does not close it
	/// again.
	/// </summary>
	private void Release()
	{
		FileStream fsArquivo = _fsArquivo;
		if (fsArquivo != null)
		{
			fsArquivo.Close();
		}
		_xmlDoc = null;
		_fsArquivo = null;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
	{
		if (bDisposing)
		{
			Destroy();
		}
		else
		{
			Release();
		}
	}

	/// <summary>
	/// Releases the stream and document, then tells the GC that this instance needs no
	/// finalization.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
