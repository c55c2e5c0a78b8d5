namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoAlcanceOperacaoFiltro {
        Todos = 0,
        Estadual = 1,
        Interestadual = 2,
        Exterior = 3
    }
}
