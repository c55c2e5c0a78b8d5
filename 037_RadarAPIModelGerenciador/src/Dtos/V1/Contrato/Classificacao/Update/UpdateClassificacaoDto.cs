/*
 * Update form of a classification. Every member is nullable, including the allocation list, so any
 * of them may be omitted.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Update;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;

public record UpdateClassificacaoDto
{
    public string? IdFilial { get; set; }
    public string? IdClassificacao { get; set; }
    public double? Valor { get; set; }
    public List<UpdateRateioGerenciadorDto>? Rateios { get; set; }
}
