/*
 * Carries one category as read back: code, type, description and an inactive flag, added to the
 * shared read base.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO;

public record ReadCategoriaTELVOZODto : ReadDtoBase
{
    [MaxLength(9)]
    public string Codigo { get; set; }
    public TipoCategoriaTELVOZODto Tipo { get; set; }
    [MaxLength(64)]
    public string Descricao { get; set; }
    public bool Inativo { get; set; }
}
