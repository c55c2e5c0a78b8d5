namespace Radar.API.Model.Empresarial.Dtos.V1.Indice
{
    public enum IndiceFormatoFiltroDto : ushort
    {
        Todos = 0,
        Valor = 1,
        Percentual = 2
    }
}
