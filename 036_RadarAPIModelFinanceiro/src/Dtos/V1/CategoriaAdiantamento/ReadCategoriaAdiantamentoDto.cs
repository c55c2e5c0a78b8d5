/*
 * Read shape extending ReadDtoBase with nullable text fields and a non-nullable TipoIcone, which
 * takes its type's default when unset.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Financeiro.Dtos.V1;

namespace Radar.API.Model.Financeiro.Dtos.V1.CategoriaAdiantamento;
public record ReadCategoriaAdiantamentoDto : ReadDtoBase
{
    /// <summary>
    /// The same 11-character limit as the filter's Codigo, applied only when data-annotation
    /// validation runs.
    /// </summary>
    [MaxLength(11)]
    public string? Codigo { get; set; }
    public string? Descricao { get; set; }
    public string? IdConta { get; set; }
    public TipoIconeDto TipoIcone { get; set; }
}
