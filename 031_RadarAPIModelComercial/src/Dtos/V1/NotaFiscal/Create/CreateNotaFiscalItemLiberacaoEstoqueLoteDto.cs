/*
 * Holds the lot details for a stock-release item in a fiscal note request; every field is
 * nullable, so each may be left out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
///   Criar novo digitar itens lote estoque request.
/// </summary>
public record CreateNotaFiscalItemLiberacaoEstoqueLoteDto
{
    public string? IdFornecedor { get; set; }
    /// <summary>
    /// Numero is this record's only length-checked field, capped at 35 characters.
    /// </summary>
    [MaxLength(35)] public string? Numero { get; set; }
    public DateOnly? DataFabricacao { get; set; }
    public uint? NumeroDiasValidade { get; set; }
    public DateOnly? DataValidade { get; set; }
}
