/*
 * Links a fiscal observation to an IdNaturezaOperacao.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

public record CreateRegistroEntradaComplementoObservacoesLancamentoFiscalDto
{
    public string IdNaturezaOperacao { get; set; }

    /// <summary>
    /// Enforced only where data-annotation validation runs.
    /// </summary>
    [MaxLength(7000)]
    public string Observacao { get; set; }
}
