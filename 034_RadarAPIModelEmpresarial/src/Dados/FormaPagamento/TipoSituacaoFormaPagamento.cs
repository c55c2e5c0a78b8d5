namespace Radar.API.Model.Empresarial.Dados.FormaPagamento {
    public enum TipoSituacaoFormaPagamento : ushort {
        Todos = 0,
        Ativos = 1
    }
}
