/*
 * Describes an equipment record returned to callers: its text data, a classification, and string
 * identifier members that refer to other records.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Equipamento;

/// <summary>
/// Dto de Leitura de Equipamento
/// </summary>
public record class ReadEquipamentoDto : ReadDtoBase
{
    /// <summary>
    /// Unlike the defect read type, this output type declares length limits; they apply only where
    /// the object is validated.
    /// </summary>
    [MaxLength(60)]
    public string Codigo { get; set; }

    [MaxLength(200)]
    public string Nome { get; set; }

    [MaxLength(25)]
    public string Classificacao { get; set; }

    public TipoClassificacaoDto TipoClassificacao { get; set; }

    [MaxLength(50)]
    public string NumeroSerie { get; set; }

    public string IdMarca { get; set; }

    public string IdModelo { get; set; }

    public string IdTipo { get; set; }

    public string IdDefeito { get; set; }

    public string IdCliente { get; set; }

    public bool Inativo { get; set; }
}
