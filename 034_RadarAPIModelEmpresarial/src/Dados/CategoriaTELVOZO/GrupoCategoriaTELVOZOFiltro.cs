namespace Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO {
    public enum GrupoCategoriaTELVOZOFiltro : ushort {
        Todos = 0,
        Grupo1 = 1,
        Grupo2 = 2,
        Grupo3 = 3
    }
}
