namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    
    public enum TipoAlcanceOperacaoDto
    {
        Estadual = 1,
        Interestadual = 2,
        Exterior = 3
    }
    public enum TipoAlcanceOperacaoFiltroDto
    {
        Todos = 0,
        Estadual = 1,
        Interestadual = 2,
        Exterior = 3
    }
}
