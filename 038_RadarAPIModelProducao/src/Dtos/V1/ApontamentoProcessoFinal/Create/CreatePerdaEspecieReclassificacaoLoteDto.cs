using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

/// <summary>
/// Batch data for a reclassification loss; as a record, instances with equal number and dates
/// compare equal.
/// </summary>
public record class CreatePerdaEspecieReclassificacaoLoteDto
{
    /// <summary>
    /// Número do lote
    /// </summary>
    [MaxLength(35)]
    public string Numero { get; set; }

    /// <summary>
    /// Data de fabricação do lote
    /// </summary>
    public DateOnly DataFabricacao { get; set; }

    /// <summary>
    /// Data de validade do lote
    /// </summary>
    public DateOnly DataValidade { get; set; }
}
