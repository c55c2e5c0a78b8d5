namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    public enum TipoAliquotaPISCOFINSDto : ushort
    {
        Saida = 0,
        Entrada = 1,
        Todos = 2
    }
}
