namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto
{
    public enum GrupoCategoriaProdutoFiltroDto : ushort
    {
        Todos = 0,
        Grupo1 = 1,
        Grupo2 = 2,
        Grupo3 = 3
    }
}
