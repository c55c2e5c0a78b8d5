namespace Radar.API.Model.Compras.Dados.PreRegistroNotas
{
    public enum TipoSituacaoPreRegistroNotas : ushort
    {
        Todos = 0,
        Ativos = 1
    }
}
