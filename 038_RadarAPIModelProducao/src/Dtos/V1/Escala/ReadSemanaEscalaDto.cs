/*
 * One weekly pattern of an Escala, effective from DataInicioValidade, holding for each day from
 * Sunday to Saturday an optional horário id and a working-day flag.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Producao.Dtos.V1.Escala;

public record ReadSemanaEscalaDto
{
    public DateOnly DataInicioValidade { get; set; }

    /// <summary>
    /// Nullable per weekday, unlike IdHorario in ReadExcecaoEscalaDto; each id pairs with the
    /// DiaUtil flag of the same day.
    /// </summary>
    public string? IdHorarioDomingo { get; set; }

    public string? IdHorarioSegunda { get; set; }

    public string? IdHorarioTerca { get; set; }

    public string? IdHorarioQuarta { get; set; }

    public string? IdHorarioQuinta { get; set; }

    public string? IdHorarioSexta { get; set; }

    public string? IdHorarioSabado { get; set; }

    public bool DiaUtilDomingo { get; set; }

    public bool DiaUtilSegunda { get; set; }

    public bool DiaUtilTerca { get; set; }

    public bool DiaUtilQuarta { get; set; }

    public bool DiaUtilQuinta { get; set; }

    public bool DiaUtilSexta { get; set; }

    public bool DiaUtilSabado { get; set; }

}
