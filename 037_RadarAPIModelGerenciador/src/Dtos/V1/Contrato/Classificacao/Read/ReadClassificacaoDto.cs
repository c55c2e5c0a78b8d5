/*
 * Read form of a contract classification, with the same members as its Create record and
 * allocations in the Read shape.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;

public record ReadClassificacaoDto
{
    public string IdFilial { get; set; }
    public string IdClassificacao { get; set; }
    public double Valor { get; set; }
    public List<ReadRateioGerenciadorDto> Rateios { get; set; }
}
