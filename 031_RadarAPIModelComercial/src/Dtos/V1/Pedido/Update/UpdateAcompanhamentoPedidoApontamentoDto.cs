/*
 * Carries the input for updating an order's tracking entry, with process, situation and operation
 * marked required for validation and the remaining fields optional.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Update;

public record UpdateAcompanhamentoPedidoApontamentoDto
{
    [Required]
    public string IdProcesso { get; set; }

    [Required]
    public string IdSituacao { get; set; }

    [Required]
    public AcompanhamentoPedidoOperacaoDto Operacao { get; set; }

    public DateTime? DataHoraApontamento { get; set; }

    public string? IdInformacaoComplementar { get; set; }

    /// <summary>
    /// Validation rejects notes longer than 1000 characters.
    /// </summary>
    [MaxLength(1000)]
    public string? Observacoes { get; set; }
}
