/*
 * Witness fields for updates, declared apart from the create and read records, so each record
 * keeps its own copy of the caps.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Update;

public record UpdateTestemunhaDto
{
    [MaxLength(50)]
    public string Nome { get; set; }

    [MaxLength(11)]
    public string Cpf { get; set; }

    [MaxLength(14)]
    public string Rg { get; set; }
}
