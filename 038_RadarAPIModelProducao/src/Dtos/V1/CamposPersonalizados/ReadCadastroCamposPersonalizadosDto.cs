/*
 * Read model for a custom-field registration, with its code, description, details, inactive flag
 * and the list of fields it holds.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.CamposPersonalizados.Read;
using System.Collections.Generic;

namespace Radar.API.Model.Producao.Dtos.V1.CamposPersonalizados;

public record ReadCadastroCamposPersonalizadosDto : ReadDtoBase
{
    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public string Detalhamento { get; set; }
    public bool Inativo { get; set; }
    public List<ReadCadastroCampoPersonalizadoDto> Campos { get; set; }
}
