/*
 * Read-side record that adds a product discount type and value to ReadDescontoProgramadoDto.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read
{

    public record ReadDescontoProgramadoFaturamentoContratoDto : ReadDescontoProgramadoDto
    {
        public TipoDescontoDto TipoDescontoProduto { get; set; }
        public double ValorDescontoProduto { get; set; }
    }

}
