namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil
{
    public enum TipoPlanoContabilFiltroDto
        : ushort
    {
        Todos = 0,
        Titulo = 1,
        Analitica = 2
    }
}
