/*
 * Update payload for PIS/COFINS settings; the flag is bool? here, unlike the read record's bool,
 * so a request can leave it null.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Update;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Update;

public record UpdatePisCofinsDto
{
    public bool? BuscarAliquotasOrigemCadastro { get; set; }
    public UpdateAliquotaPisCofinsDto AliquotaPisCofins { get; set; }
}
