/*
 * Witness fields used when creating a contract. MaxLength caps each string, and null values pass
 * because no field is Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Create;

public record CreateTestemunhaDto
{
    [MaxLength(50)]
    public string Nome { get; set; }

    [MaxLength(11)]
    public string Cpf { get; set; }

    [MaxLength(14)]
    public string Rg { get; set; }
}
