namespace Radar.API.Model.Dados.Filtro;

public enum FiltroAtivoInativo
{
	/// <summary> TODOS </summary>
	Todos = 0,
	/// <summary> INATIVOS </summary>
	Inativo = 1,
	/// <summary> ATIVOS </summary>
	Ativo = 2
}
