using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Equipamento;

/// <summary>
/// Dados que devem ser informados para criar um equipamento.
/// </summary>
public record CreateEquipamentoDto : CreateDtoBase
{
    /// <summary>
    /// Código.
    /// </summary>
    [Required]
    [MaxLength(60)]
    public string Codigo { get; set; }

    /// <summary>
    /// Nome.
    /// </summary>
    [Required]
    [MaxLength(200)]
    public string Nome { get; set; }

    /// <summary>
    /// Texto da classificação.
    /// </summary>
    [Required]
    [MaxLength(25)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Tipo da classificação.
    /// </summary>
    public TipoClassificacaoDto TipoClassificacao { get; set; }

    /// <summary>
    /// Número de série.
    /// </summary>
    [MaxLength(50)]
    public string NumeroSerie { get; set; }

    /// <summary>
    /// Marca.
    /// </summary>
    public string IdMarca { get; set; }

    /// <summary>
    /// Modelo.
    /// </summary>
    public string IdModelo { get; set; }

    /// <summary>
    /// Tipo.
    /// </summary>
    public string IdTipo { get; set; }

    /// <summary>
    /// Defeito.
    /// </summary>
    public string IdDefeito { get; set; }

    /// <summary>
    /// Cliente.
    /// </summary>
    public string IdCliente { get; set; }

    /// <summary>
    /// Flag que indica se o equipamento está inativo.
    /// </summary>
    public bool Inativo { get; set; }
}
