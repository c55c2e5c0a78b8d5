/*
 * Create shape of a contract classification: branch, classification id, amount and management
 * allocations. The Read and Update records mirror it.
 */
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Create;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Create;

public record CreateClassificacaoDto
{
    public string IdFilial { get; set; }
    public string IdClassificacao { get; set; }
    public double Valor { get; set; }
    public List<CreateRateioGerenciadorDto> Rateios { get; set; }
}
