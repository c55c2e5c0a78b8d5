/*
 * Update wrapper whose flag and nested rates may both be null.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Update;

public record UpdateRetencoesDto
{
    public bool? BuscarCadastroServicos { get; set; }
    public UpdateAliquotaRetencoesDto? AliquotaRetencoes { get; set; }
}
