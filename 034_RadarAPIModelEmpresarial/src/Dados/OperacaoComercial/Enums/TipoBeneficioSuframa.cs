namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    public enum TipoBeneficioSuframa {
        Todos = 0,
        IcmsEIpi = 1,
        SomenteIcms = 2,
        SomenteIPI = 3,
        Nao = 4
    }
}
