namespace Radar.API.Model.Empresarial.Dados.PlanoGerencial {
    public enum TipoPlanoGerencialFiltro : ushort {
        Todos = 0,
        Titulo = 1,
        Analitica = 2
    }
}
