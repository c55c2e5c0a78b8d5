/*
 * Carries up to three supplementary-information identifiers as plain strings, each set
 * independently.
 */
namespace Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

public record CreateInformacoesSuplementaresApontamentoDto
{
    public string IdInformacaoSuplementar1 { get; set; }
    public string IdInformacaoSuplementar2 { get; set; }
    public string IdInformacaoSuplementar3 { get; set; }
}
