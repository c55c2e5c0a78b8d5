namespace Radar.API.Model.Core;

public interface IWKBaseParaDados
{
	/// <summary>
	/// Identificador no banco de dados do registro.
	/// </summary>
	string? Id { get; set; }
	/// <summary>
	/// Código para integração com sistemas externos.
	/// </summary>
	string? CodigoIntegrador { get; set; }

	void Clear();
}

/// <summary>
/// T is the implementing record type, so Copy receives data of the same kind.
/// </summary>
public interface IWKBaseParaDados<T> : IWKBaseParaDados
	where T : IWKBaseParaDados
{
	void Copy(T dataSrc);
}
