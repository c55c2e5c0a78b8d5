/*
 * Input record for creating an index: data-annotation attributes validate its fields, and Valores
 * holds its dated values as CreateValorIndiceDto entries.
 */
using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Indice;

public record CreateIndiceDto: CreateDtoBase
{
    [Required]
    public DateOnly DataInicial { get; set; }
    [Required]
    public IndiceFormatoDto Formato { get; set; }
    
    public IndiceTipoIncrementoDto TipoIncremento { get; set; }
    
    /// <summary>
    /// Defaults to false when the caller omits it.
    /// </summary>
    public bool Inativo { get; set; } = false;
    
    [MaxLength (4)]
    public string Simbolo { get; set; }
    [Required]
    [MaxLength (100)]
    public string Nome { get; set; }
    public List<CreateValorIndiceDto> Valores { get; set; }
}
