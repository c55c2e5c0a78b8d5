using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Comercial.Dtos.V1.IntegracaoNotaFiscal
{
    /// <summary>
    /// Dto de consulta de integração nota fiscal
    /// </summary>
    public record ReadIntegracaoNotaFiscalDto : ReadDtoBase
    {
    }
}
