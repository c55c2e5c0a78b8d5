namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    public enum TipoPessoaFiltro : ushort {
        Todos = 0,
        Fisica = 1,
        Juridica = 2
    }
}
