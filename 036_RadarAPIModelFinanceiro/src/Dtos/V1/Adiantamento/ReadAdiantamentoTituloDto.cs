/*
 * Element of ReadAdiantamentoDto.VinculosTitulos, pairing an IdAdiantamento with an IdTitulo and
 * the Valor of that link.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Adiantamento
{
    public record ReadAdiantamentoTituloDto
    {
        public string? IdAdiantamento { get; set; }
        public string? IdTitulo { get; set; }
        public double Valor { get; set; }
    }
}
