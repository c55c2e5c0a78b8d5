/*
 * Read counterpart of the create withholding wrapper, with the same two members.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;

public record ReadRetencoesDto
{
    public bool BuscarCadastroServicos { get; set; }
    public ReadAliquotaRetencoesDto AliquotaRetencoes { get; set; }
}
