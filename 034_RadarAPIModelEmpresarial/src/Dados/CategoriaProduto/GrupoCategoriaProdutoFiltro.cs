namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto {
    public enum GrupoCategoriaProdutoFiltro : ushort {
        Todos = 0,
        Grupo1 = 1,
        Grupo2 = 2,
        Grupo3 = 3
    }
}
