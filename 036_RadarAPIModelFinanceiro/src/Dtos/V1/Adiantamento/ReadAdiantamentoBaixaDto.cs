/*
 * Element of ReadAdiantamentoDto.VinculosBaixas, pairing an IdAdiantamento with an IdBaixa and the
 * Valor of that link.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Adiantamento
{
    public record ReadAdiantamentoBaixaDto
    {
        public string? IdAdiantamento { get; set; }
        public string? IdBaixa { get; set; }
        public double Valor { get; set; }
    }
}
