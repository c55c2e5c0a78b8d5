/*
 * PIS/COFINS part of a contract: a BuscarAliquotasOrigemCadastro switch plus an explicit rate
 * setup.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Create;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Create;

public record CreatePisCofinsDto
{
    public bool BuscarAliquotasOrigemCadastro { get; set; }
    public CreateAliquotaPisCofinsDto AliquotaPisCofins { get; set; }
}
