namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO
{
    public enum GrupoCategoriaTELVOZOFiltroDto : ushort
    {
        Todos = 0,
        Grupo1 = 1,
        Grupo2 = 2,
        Grupo3 = 3
    }
}
