/*
 * Read-side record of one retention line: its TipoValor, an optional Codigo, the ValorBaseCalculo
 * and the Valor, both as double.
 */
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;

namespace Radar.API.Model.Financeiro.Dtos.V1.Retencoes
{
    public record ReadRetencoesDto
    {
        public TipoValorRetencoesDto TipoValor { get; set; }
        public string? Codigo { get; set; }
        public double ValorBaseCalculo { get; set; }
        public double Valor { get; set; }
    }
}
