namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoNfFiltro {
        Todos = 0,
        Entrada = 1,
        Saida = 2
    }
}
