namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    public enum TipoPessoaFiltroDto : ushort {
        Todos = 0,
        Fisica = 1,
        Juridica = 2
    }
}
