/*
 * Create payload for a contract's services: the invoice description settings, the list of service
 * items, and a summing flag.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create
{
    public record CreateServicoContratoDto
    {
        public bool SomarItensListarDescricaoNotaFiscal { get; set; }
        public CreateDescricaoNotaFiscalServicoContratoDto DescricaoNotaFiscal { get; set; }
        public List<CreateItemServicoContratoDto> ItensServicosContrato { get; set; }
    }
}
