/*
 * Holds the ICMS figures of one invoice item as a mutable record: one string code plus numeric
 * amounts, rates and percentages, with no computation or checks of its own.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoIcmsDto
{

    /// <summary>
    /// Has no initializer, so it stays null until a caller sets it, while every numeric property
    /// starts at 0.
    /// </summary>
    public String Cst { get; set; }

    /// <summary>
    /// Values are Double, so money sums can carry binary rounding, and record equality compares
    /// each property exactly.
    /// </summary>
    public Double BaseCalculo { get; set; }

    public Double ValorIsentas { get; set; }

    public Double ValorOutras { get; set; }

    public Double ValorIPIEmbutido { get; set; }

    public Double ValorReducaoBaseCalculo { get; set; }

    public Double ValorAcrescimoBaseCalculo { get; set; }

    public Double Aliquota { get; set; }

    public Double ValorPautaIcmsUnitario { get; set; }

    public Double Valor { get; set; }

    public Double AliquotaFcp { get; set; }

    public Double ValorFcp { get; set; }

    public Double ValorUnitarioReducaoBaseCalculo { get; set; }

    /// <summary>
    /// Paired values such as this percentage and ValorUnitarioReducaoBaseCalculo are separate
    /// fields, and nothing here keeps them consistent.
    /// </summary>
    public Double PercentualReducaoBaseCalculo { get; set; }

    public Double ValorUnitarioAcrescimoBaseCalculo { get; set; }

    public Double PercentualAcrescimoBaseCalculo { get; set; }

    public Double PercentualReducaoBaseCalculoOperacaoInterna { get; set; }

    public Double ValorIcmsDispensado { get; set; }

    public Double ValorIcmsDesonerado { get; set; }

    public Double ValorIcmsDiferido { get; set; }

    public Double ValorFcpDiferido { get; set; }

    public Double ValorIcmsSuframa { get; set; }

    public Double ValorIcmsEtapaAnterior { get; set; }

    public Double BaseCalculoCreditoIcmsSimplesNacional { get; set; }

    public Double PercentualReducaoIcmsSimplesNacional { get; set; }

    public Double AliquotaCreditoIcmsSimplesNacional { get; set; }

    public Double ValorCreditoIcmsSimplesNacional { get; set; }
}
