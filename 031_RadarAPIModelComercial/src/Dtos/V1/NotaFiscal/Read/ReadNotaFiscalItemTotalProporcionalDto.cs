/*
 * Holds an invoice item's share of the discount, surcharge, freight, expected freight, insurance
 * and accessory expenses, as doubles.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTotalProporcionalDto
{
    public double ValorDescontoProporcional { get; set; }

    public double ValorAcrescimoProporcional { get; set; }

    public double ValorFreteProporcional { get; set; }

    public double ValorFretePrevistoProporcional { get; set; }

    public double ValorSeguroProporcional { get; set; }

    public double ValorDespesasAcessoriasProporcional { get; set; }
}
