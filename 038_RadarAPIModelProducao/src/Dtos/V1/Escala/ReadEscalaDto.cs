/*
 * Read model of an Escala, extending ReadDtoBase with recording time, user and group ids, code,
 * name, an inactive flag and two nested lists.
 */
using Radar.API.Model.Core.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Radar.API.Model.Producao.Dtos.V1.Escala;

public record ReadEscalaDto : ReadDtoBase
{
    public DateTime DataHoraGravacao { get; set; }

    public string IdUsuario { get; set; }

    public string IdGrupo { get; set; }

    public string? Codigo { get; set; }

    public string? Nome { get; set; }

    public bool Inativo { get; set; }

    /// <summary>
    /// Weekly patterns; each entry carries its own DataInicioValidade.
    /// </summary>
    public List<ReadSemanaEscalaDto> Semana { get; set; }

    public List<ReadExcecaoEscalaDto> Excecao { get; set; }
}
