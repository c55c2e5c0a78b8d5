/*
 * Filter for reading product trials: a date range marked required, plus an optional set of
 * situations to match.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.EnsaioProduto.Read;

public record EnsaioProdutoFiltroDto : FiltroDtoBase
{
    [Required]
    public DateOnly DataInicial {get;set;}

    [Required]
    public DateOnly DataFinal {get;set;}

    /// <summary>
    /// Nullable, so a caller may leave it out.
    /// </summary>
    public TipoSituacaoEnsaioProdutoDto[]? Situacoes {get;set;}    
}
