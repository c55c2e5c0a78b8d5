namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoNfDto
    {
        Entrada = 1,
        Saida = 2,
    }
    public enum TipoNfFiltroDto
    {
        Todos = 0,
        Entrada = 1,
        Saida = 2,
    }
}
