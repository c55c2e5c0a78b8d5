using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

/// <summary>
/// Dados de retorno de uma faixa.
/// </summary>
public record ReadFaixaDto : ReadDtoBase
{
    /// <summary>
    /// Código.
    /// </summary>
    [Required]
    [MaxLength(10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Faixa.
    /// </summary>
    [Required]
    [MaxLength(60)]
    public string Nome { get; set; }

    /// <summary>
    /// Serviço.
    /// </summary>
    [Required]
    public string IdServico { get; set; }

    /// <summary>
    /// Define se deverá buscar a quantidade automaticamente quando a origem da faixa for USUÁRIOS.
    /// </summary>
    public bool BuscarQuantidade { get; set; }

    /// <summary>
    /// Origem.
    /// </summary>
    public FaixaOrigemDto Origem { get; set; }

    /// <summary>
    /// Define se deverá ou não calcular a faixa proporcionalmente para cada faixa.
    /// </summary>
    public bool QuantidadeProporcionalCadaFaixa { get; set; }

    /// <summary>
    /// Define se a faixa está inativa.
    /// </summary>
    public bool Inativo { get; set; }

    /// <summary>
    /// Itens da faixa.
    /// </summary>
    [Required]
    public List<ReadItemFaixaDto> Itens { get; set; }
}
