/*
 * Holds optional criteria for filtering Medicao queries, layered on the shared filter base, where
 * any nullable member can be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Types;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Medicao;

public record MedicaoFiltroDto : FiltroDtoBase
{
    public MonthYear? MesAnoInicial { get; set; }
    public MonthYear? MesAnoFinal { get; set; }
    /// <summary>
    /// Unlike the nullable month bounds, these dates cannot be null, so an omitted value defaults
    /// to DateOnly.MinValue.
    /// </summary>
    public DateOnly DataMedicaoInicial { get; set; }
    public DateOnly DataMedicaoFinal { get; set; }
    public string? IdFilial { get; set; }
    public string? IdCliente { get; set; }
    public string? IdContrato { get; set; }
    [MaxLength(55)]
    public string? Numero { get; set; }
}
