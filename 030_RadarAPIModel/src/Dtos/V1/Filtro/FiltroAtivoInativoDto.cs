namespace Radar.API.Model.Dtos.V1.Filtro;

public enum FiltroAtivoInativoDto
{
	/// <summary> TODOS </summary>
	Todos = 0,
	/// <summary> INATIVOS </summary>
	Inativo = 1,
	/// <summary> ATIVOS </summary>
	Ativo = 2
}
