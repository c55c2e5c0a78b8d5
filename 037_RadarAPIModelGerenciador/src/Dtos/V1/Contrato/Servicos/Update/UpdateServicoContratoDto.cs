/*
 * Groups a contract's service update into a nullable flag, the invoice description object, and the
 * list of item updates.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update
{
    public record UpdateServicoContratoDto
    {
        public bool? SomarItensListarDescricaoNotaFiscal { get; set; }
        public UpdateDescricaoNotaFiscalServicoContratoDto DescricaoNotaFiscal { get; set; }
        public List<UpdateItemServicoContratoDto> ItensServicosContrato { get; set; }

    }


}
