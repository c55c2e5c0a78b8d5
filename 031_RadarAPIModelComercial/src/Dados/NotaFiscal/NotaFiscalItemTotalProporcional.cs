/*
 * Mutable record of six double amounts with no validation; being a record, two instances compare
 * equal when all six values match.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal;

public record NotaFiscalItemTotalProporcional
{
    public double ValorDescontoProporcional { get; set; }

    public double ValorAcrescimoProporcional { get; set; }

    public double ValorFreteProporcional { get; set; }

    public double ValorFretePrevistoProporcional { get; set; }

    public double ValorSeguroProporcional { get; set; }

    public double ValorDespesasAcessoriasProporcional { get; set; }
}
