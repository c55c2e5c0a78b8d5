namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoBeneficioSuframaDto
    {
        Todos = 0,
        IcmsEIpi = 1,
        SomenteIcms = 2,
        SomenteIPI = 3,
        Nao = 4
    }
}
