/*
 * Complement for a disassembly-entry correction: the source item as product and grade, plus a
 * start and an end date.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;

public record CreateEntradaDesmonteMotivoAjusteDto
{
    public ProdutoGradeDto ItemOrigem { get; set; }

    [Required]
    public DateOnly DataInicial { get; set; }

    [Required]
    public DateOnly DataFinal { get; set; }
}
