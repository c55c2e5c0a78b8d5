/*
 * Read record for one schedule, holding its identifying fields, a base day, an inactive flag and
 * its entry and exit windows.
 */
using System;
using System.Collections.Generic;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.Horario;

public record ReadHorarioDto: ReadDtoBase
{
    public DateTime DataHoraGravacao { get; set; }
    public string IdGrupo { get; set; }
    public string IdUsuario { get; set; }
    public string Codigo { get; set; }
    public string Nome { get; set; }
    public TipoDiaBaseDto DiaBase { get; set; }
    public bool Inativo { get; set; }
    /// <summary>
    /// Each element is one entry and exit window.
    /// </summary>
    public List<ReadHorarioEntradaSaidaDto> HorariosEntradaSaida { get; set; }
}
