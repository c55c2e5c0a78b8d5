/*
 * Read model pairing a retention kind from TipoValorDemaisRetencoesDto with its numeric Valor.
 */
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;

namespace Radar.API.Model.Financeiro.Dtos.V1.DemaisRetencoes
{
    public record ReadDemaisRetencoesDto
    {
        public TipoValorDemaisRetencoesDto Tipo { get; set; }
        public double Valor { get; set; }
    }
}
