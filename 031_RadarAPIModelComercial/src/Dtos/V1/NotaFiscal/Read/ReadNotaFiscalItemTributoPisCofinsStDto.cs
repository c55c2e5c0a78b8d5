/*
 * Holds three double figures for an item's PisCofinsSt, each 0 until set. Equality compares all
 * three.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoPisCofinsStDto
{
    #region // Properties

    public double BaseCalculo { get; set; }

    public double FatorIncidencia { get; set; }

    public double Valor { get; set; }

    #endregion
}
