namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial
{
    public enum TipoPlanoGerencialFiltroDto
        : ushort
    {
        Todos = 0,
        Titulo = 1,
        Analitica = 2
    }
}
