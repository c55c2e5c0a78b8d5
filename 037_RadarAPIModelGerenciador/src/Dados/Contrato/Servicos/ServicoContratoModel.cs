/*
 * Wraps a contract's service items with one shared invoice-description object and a summing flag.
 * The item list is null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Servicos
{
    public class ServicoContratoModel
    {
        public bool SomarItensListarDescricaoNotaFiscal { get; set; }
        public DescricaoNotaFiscalServicoContratoModel DescricaoNotaFiscal { get; set; }
        public List<ItemServicoContratoModel> ItensServicosContrato { get; set; }
    }
}
