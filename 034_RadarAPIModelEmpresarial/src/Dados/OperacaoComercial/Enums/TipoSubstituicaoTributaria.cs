namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoSubstituicaoTributaria {
        Todos = 0,
        Sim = 1,
        Nao = 2,
        IcmsRetidoAnteriormente = 3
    }
}
