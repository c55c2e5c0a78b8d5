using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;

/// <summary>
///     Dto de Detalhes
/// </summary>
public record CreateDetalhesDto
{
    /// <summary>
    ///     Id de representantes da empresa
    /// </summary>
    public List<string> IdRepresentantes { get; set; }

    /// <summary>
    ///     Id de vendedores da empresa
    /// </summary>
    public List<string> IdVendedores { get; set; }
}
