using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Eventos;

/// <summary>
///     DTO de leitura de evento do contrato.
/// </summary>
public record ReadEventoContratoDto : ReadDtoBase
{
    /// <summary>
    ///     Data e hora em que o evento ocorreu.
    /// </summary>
    public DateTime DataHora { get; set; }

    /// <summary>
    ///     Descrição livre associada ao evento.
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    ///     Identificador do usuário que gerou o evento.
    /// </summary>
    public string? IdUsuario { get; set; }

    /// <summary>
    ///     Origem do evento.
    /// </summary>
    public OrigemEventoDto Origem { get; set; }
}
