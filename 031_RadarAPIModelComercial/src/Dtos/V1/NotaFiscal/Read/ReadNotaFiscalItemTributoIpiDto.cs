/*
 * Carries an item's IPI figures as two string codes and seven doubles. Unset doubles read as 0,
 * while Cst and CodigoEnquadramentoLegal stay null unless assigned.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoIpiDto
{
    #region // Properties

    public string Cst { get; set; }

    public string CodigoEnquadramentoLegal { get; set; }

    public double BaseCalculo { get; set; }

    public double ValorIsentas { get; set; }

    public double ValorOutras { get; set; }

    public double PercentualReducaoBaseCalculo { get; set; }

    public double Aliquota { get; set; }

    public double ValorIpiUnitario { get; set; }

    public double Valor { get; set; }

    #endregion
}
