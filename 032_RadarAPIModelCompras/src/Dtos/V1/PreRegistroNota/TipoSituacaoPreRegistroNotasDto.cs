namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNota
{
    public enum TipoSituacaoPreRegistroNotasDto : ushort
    {
        Todos = 0,
        Ativos = 1
    }
}
