namespace Radar.API.Model.Contabil.Dtos.V1.Read.Enumeradores;

/// <summary>
/// Conferência do lançamento no filtro: todos, só os conferidos ou só os não conferidos.
/// </summary>
public enum TipoConferidoDto : ushort
{
    Todos = 0,
    Conferido = 1,
    NaoConferido = 2
}
