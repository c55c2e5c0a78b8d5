/*
 * Input for creating a faixa with its code, name, service id, flags, origin and item list, checked
 * by data annotations.
 */
using Radar.API.Model.Core.Dto;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

public record CreateFaixaDto : CreateDtoBase
{
    [Required]
    [MaxLength(10)]
    public string Codigo { get; set; } = null!;

    [Required]
    [MaxLength(60)]
    public string Nome { get; set; } = null!;

    [Required]
    public string IdServico { get; set; } = null!;

    public bool BuscarQuantidade { get; set; }
    public FaixaOrigemDto Origem { get; set; }
    public bool QuantidadeProporcionalCadaFaixa { get; set; }
    public bool Inativo { get; set; }

    /// <summary>
    /// Required only rejects a null list, so an empty list of items still passes validation.
    /// </summary>
    [Required]
    public List<CreateItemFaixaDto> Itens { get; set; } = null!;
}
