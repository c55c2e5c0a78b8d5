namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoOptanteSimplesNacional {
        Todos = 0,
        Sim = 1,
        Nao = 2
    }
}
