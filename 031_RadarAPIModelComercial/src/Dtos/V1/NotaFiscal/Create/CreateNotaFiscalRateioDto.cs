/*
 * Describes one apportionment line of a fiscal note request: branch, classification, quantity,
 * value and optional managerial relationships.
 */
using System.Collections.Generic;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Criar nova nota fiscal rateio request.
/// </summary>
public record CreateNotaFiscalRateioDto
{
    public string IdFilial { get; set; } = null!;
    public string IdClassificacao { get; set; } = null!;

    /// <summary>
    /// Quantidade takes arguments (14, 4) while Valor below takes (14, 2).
    /// </summary>
    [TamanhoCurrencyV4(14, 4)]
    [NumeroPositivo]
    public decimal Quantidade { get; set; }

    [TamanhoCurrencyV4(14, 2)]
    [NumeroPositivo]
    public decimal Valor { get; set; }

    /// <summary>
    /// May be null or empty; no attribute constrains it.
    /// </summary>
    public List<CreateNotaFiscalRelacionamentoGerencialDto>? RelacionamentosGerenciais { get; set; }
}
