/*
 * Holds an item's PisCofins figures: Cst, which is null until set, plus four doubles that default
 * to 0. Instances compare by value.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoPisCofinsDto
{
    #region // Properties

    public string Cst { get; set; }

    public double BaseCalculo { get; set; }

    public double PercentualReducaoBaseCalculo { get; set; }

    public double FatorIncidencia { get; set; }

    public double Valor { get; set; }

    #endregion
}
