namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoAliquotaICMSDto : ushort
    {
        Todos = 0,
        Entrada = 1,
        Saida = 2
    }
}
