namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums {
    /// <summary>
    /// NaoContribuinte is 2 and Isento 3, the reverse of TipoICMS, so never cast across.
    /// </summary>
    public enum TipoContribuinteIcms {
        Todos = 0,
        Contribuinte = 1,
        NaoContribuinte = 2,
        Isento = 3
    }
}
