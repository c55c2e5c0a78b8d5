/*
 * Witness fields returned on reads, using the same 50, 11 and 14 character caps as the create and
 * update witness records.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Read;

public record ReadTestemunhaDto
{
    [MaxLength(50)]
    public string Nome { get; set; }

    [MaxLength(11)]
    public string Cpf { get; set; }

    [MaxLength(14)]
    public string Rg { get; set; }
}
