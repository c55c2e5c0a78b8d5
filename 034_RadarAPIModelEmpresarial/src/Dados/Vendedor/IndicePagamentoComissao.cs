namespace Radar.API.Model.Empresarial.Dados.Vendedor {
    public enum IndicePagamentoComissao : ushort {
        Todos = 0,
        Semana = 1,
        Mensal = 2
    }
}
