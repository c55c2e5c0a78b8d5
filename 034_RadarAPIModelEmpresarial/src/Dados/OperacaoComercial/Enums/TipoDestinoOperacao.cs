namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoDestinoOperacao {
        Todos = 0,
        RevendedorOuIndustrializador = 1,
        ConsumidorFinal = 2
    }
}
