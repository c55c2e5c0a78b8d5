/*
 * Pairs the create-time withholding rates with the BuscarCadastroServicos flag.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Create;

public record CreateRetencoesDto
{
    public bool BuscarCadastroServicos { get; set; }
    public CreateAliquotaRetencoesDto AliquotaRetencoes { get; set; }
}
