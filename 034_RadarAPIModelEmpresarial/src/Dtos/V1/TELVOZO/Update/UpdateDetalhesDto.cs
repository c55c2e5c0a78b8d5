/*
 * Update payload carrying optional lists of representative and seller ids, either of which may be
 * null.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;

public record UpdateDetalhesDto
{
    public List<string>? IdRepresentantes { get; set; }
    public List<string>? IdVendedores { get; set; }
}
