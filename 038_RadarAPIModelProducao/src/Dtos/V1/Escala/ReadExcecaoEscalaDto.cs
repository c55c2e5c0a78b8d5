/*
 * Single-date exception inside an Escala, pairing a DateOnly with the horário id and working-day
 * flag for that date.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Producao.Dtos.V1.Escala;

public record ReadExcecaoEscalaDto
{
    public DateOnly Data { get; set; }

    public string IdHorario { get; set; }

    public bool DiaUtil { get; set; }

}
