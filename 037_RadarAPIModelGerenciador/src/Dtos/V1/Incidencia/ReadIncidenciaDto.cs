/*
 * Read record that extends ReadDtoBase with Codigo, Nome and a list of ReadItemIncidenciaDto
 * entries, each holding one integer Parcela.
 */
using System.Collections.Generic;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Incidencia;

public record ReadIncidenciaDto : ReadDtoBase
{
    public string Codigo { get; set; }
    public string Nome { get; set; }
    /// <summary>
    /// Has no initializer, so it stays null until assigned.
    /// </summary>
    public List<ReadItemIncidenciaDto> Parcelas { get; set; }
}

public record ReadItemIncidenciaDto
{
    public int Parcela { get; set; }
}
