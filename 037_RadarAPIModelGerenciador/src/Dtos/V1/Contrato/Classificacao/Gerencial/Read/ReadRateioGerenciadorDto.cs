/*
 * Read form of one allocation, with the same three members as the Create record.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Gerencial.Read;

public record ReadRateioGerenciadorDto
{
    public string IdContaContabil { get; set; }
    public string IdContaGerencial { get; set; }
    public double Valor { get; set; }
}
