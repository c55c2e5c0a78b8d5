/*
 * Filter input that adds a contract id to FiltroDtoBase.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.NotasFiscais;

public record NotaFiscalContratoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Required rejects null, empty or whitespace-only ids when the model is validated.
    /// </summary>
    [Required]
    public string IdContrato { get; set; }
}
