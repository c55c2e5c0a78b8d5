/*
 * Read-side PIS/COFINS contract settings: the BuscarAliquotasOrigemCadastro flag and a nested rate
 * record.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Aliquota.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Read;

public record ReadPisCofinsDto
{
    public bool BuscarAliquotasOrigemCadastro { get; set; }
    public ReadAliquotaPisCofinsDto aliquotaPisCofins { get; set; }
}
