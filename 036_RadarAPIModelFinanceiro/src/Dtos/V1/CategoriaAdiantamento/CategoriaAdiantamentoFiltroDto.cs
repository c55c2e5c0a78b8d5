/*
 * Optional filter values on top of FiltroDtoBase: a Codigo limited to 11 characters and an
 * IdConta.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Financeiro.Dtos.V1.CategoriaAdiantamento;
public record CategoriaAdiantamentoFiltroDto : FiltroDtoBase
{
    [MaxLength(11)]
    public string? Codigo { get; set; }
    public string? IdConta { get; set; }
}
