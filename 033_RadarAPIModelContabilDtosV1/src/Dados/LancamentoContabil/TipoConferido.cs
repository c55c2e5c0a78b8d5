namespace Radar.API.Model.Contabil.Dados.LancamentoContabil;

/// <summary>
/// Conferência do lançamento no filtro: todos, só os conferidos ou só os não conferidos.
/// </summary>
public enum TipoConferido : ushort
{
    Todos = 0,
    Conferido = 1,
    NaoConferido = 2
}
