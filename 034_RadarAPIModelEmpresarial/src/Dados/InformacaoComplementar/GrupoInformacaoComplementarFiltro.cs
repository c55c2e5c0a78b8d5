namespace Radar.API.Model.Empresarial.Dados.InformacaoComplementar {
    public enum GrupoInformacaoComplementarFiltro : ushort {
        Todos = 0,
        Grupo1 = 1,
        Grupo2 = 2,
        Grupo3 = 3
    }
}
