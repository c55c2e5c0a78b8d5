/*
 * Read model for a requisitante that adds text fields, linked branch, department and user ids, and
 * an inactive flag to ReadDtoBase; MaxLength sets validation limits on the text fields.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Requisitante;

public record ReadRequisitanteDto : ReadDtoBase
{
    [MaxLength(5)]
    public string Codigo { get; set; }

    public string IdFilial { get; set; }

    [MaxLength(49)]
    public string Nome { get; set; }

    [MaxLength(19)]
    public string Apelido { get; set; }

    /// <summary>
    /// Fourteen characters fits a CPF with punctuation, as in 000.000.000-00.
    /// </summary>
    [MaxLength(14)]
    public string Cpf { get; set; }

    [MaxLength(9)]
    public string Matricula { get; set; }
    public string IdDepartamento { get; set; }
    public string IdUsuario { get; set; }
    public bool Inativo { get; set; }
}
