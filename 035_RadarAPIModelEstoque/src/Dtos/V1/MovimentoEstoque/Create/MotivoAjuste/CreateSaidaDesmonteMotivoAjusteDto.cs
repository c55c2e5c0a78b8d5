/*
 * Disassembly-exit complement: only a start and an end date, with no item or id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;

public record CreateSaidaDesmonteMotivoAjusteDto
{
    [Required]
    public DateOnly DataInicial { get; set; }

    [Required]
    public DateOnly DataFinal { get; set; }
}
