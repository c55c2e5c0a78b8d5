/*
 * One allocation of an amount to an accounting account and a management account.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Create;

public record CreateRateioGerenciadorDto
{
    public string IdContaContabil { get; set; }
    public string IdContaGerencial { get; set; }
    public double Valor { get; set; }
}
