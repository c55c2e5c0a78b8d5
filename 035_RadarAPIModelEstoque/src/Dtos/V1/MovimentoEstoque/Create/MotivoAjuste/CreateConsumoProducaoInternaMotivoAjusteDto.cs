/*
 * Carries the adjustment-reason details for internal production consumption: the finished product
 * and the substituted input as grade products, the production order and stock movement ids, and a
 * required start and end date.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;

public record CreateConsumoProducaoInternaMotivoAjusteDto
{
    public ProdutoGradeDto ProdutoAcabado { get; set; }

    public ProdutoGradeDto InsumoSubstituido { get; set; }

    public string IdOrdemProducao { get; set; }

    public string IdMovimentoEstoque { get; set; }

    [Required]
    public DateOnly DataInicial { get; set; }

    [Required]
    public DateOnly DataFinal { get; set; }
}
