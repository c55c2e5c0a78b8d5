/*
 * Record carrying one read-side deduction: a double amount, its text, a percentage flag and a
 * TipoDeducaoBaseINSSDto kind.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Deducoes.Read;
public record ReadDeducoesBCINSSDto
{
    public double DeducaoBCINSS { get; set; }

    public string Descricao { get; set; } = null!;

    public bool DeducaoEmPercentual { get; set; }

    public TipoDeducaoBaseINSSDto Tipo { get; set; }
}
