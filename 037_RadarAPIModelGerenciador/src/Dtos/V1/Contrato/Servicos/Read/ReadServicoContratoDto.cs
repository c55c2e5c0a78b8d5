/*
 * Read shape of a contract's services, mirroring the create payload with Read description and item
 * types.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;

public record ReadServicoContratoDto
{
    public bool SomarItensListarDescricaoNotaFiscal { get; set; }
    public ReadDescricaoNotaFiscalServicoContratoDto DescricaoNotaFiscal { get; set; }
    public List<ReadItemServicoContratoDto> ItensServicosContrato { get; set; }
}
