/*
 * Record describing a field by position, type and required flag, with optional name, value and
 * group; instances compare by value.
 */
using AutoMapper;

namespace Radar.API.Model.Dtos.V1.RalviRia;

public record ReadCampoRalviRiaDto
{
    public uint Posicao { get; set; }
    public string? Nome { get; set; }
    public string? Valor { get; set; }
    public TipoCampoDto Tipo { get; set; }
    public string? IdGrupo { get; set; }
    public bool Obrigatorio { get; set; }
}
