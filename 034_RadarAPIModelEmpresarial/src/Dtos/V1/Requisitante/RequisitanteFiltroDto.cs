/*
 * Query filter for requisitantes by code, branch or department id on top of FiltroDtoBase; Codigo
 * keeps the read model's five-character limit.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Requisitante;

public record RequisitanteFiltroDto : FiltroDtoBase
{
    [MaxLength(5)]
    public string Codigo { get; set; }
    public string IdFilial { get; set; }
    public string IdDepartamento { get; set; }
}
