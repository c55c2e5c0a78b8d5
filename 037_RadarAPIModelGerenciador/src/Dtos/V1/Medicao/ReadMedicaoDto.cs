/*
 * Shapes a Medicao returned to clients, mirroring the create payload's fields with read-side item
 * records.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Types;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Medicao;

public record ReadMedicaoDto : ReadDtoBase
{
    /// <summary>
    /// MesAno is nullable here, unlike the required member on the create DTO.
    /// </summary>
    public MonthYear? MesAno { get; set; }
    public string? IdContrato { get; set; }
    public string? IdMotorista { get; set; }
    public string? IdPlaca { get; set; }
    public string? IdMunicipio { get; set; }
    /// <summary>
    /// These length limits match the create DTO's, but no member here is marked Required.
    /// </summary>
    [MaxLength(55)]
    public string? Numero { get; set; }
    [MaxLength(50)]
    public string? CampoPersonalizado { get; set; }
    public bool ListarNumeroNotaFiscal { get; set; }
    /// <summary>
    /// No default list is assigned, so this stays null unless items are set.
    /// </summary>
    public List<ReadItemMedicaoDto>? Itens { get; set; }
}
