namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoClasseProduto {
        Todos = 0,
        Classificacao = 1,
        InfoExtra1 = 2,
        InfoExtra2 = 3,
        InfoExtra3 = 4
    }
}
