/*
 * Element of ReadAdiantamentoDto.VinculosEstornos, pairing an IdAdiantamento with an IdEstorno and
 * the Valor of that link.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Adiantamento
{
    public record ReadAdiantamentoEstornoDto
    {
        public string? IdAdiantamento { get; set; }
        public string? IdEstorno { get; set; }
        public double Valor { get; set; }
    }
}
