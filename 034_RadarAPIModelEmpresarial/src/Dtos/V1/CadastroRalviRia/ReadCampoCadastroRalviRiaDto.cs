/*
 * Describes one field of a CadastroRalviRia record: its position, a name of at most 50 characters
 * under MaxLength, a type, a group id and whether it is required.
 */
using Radar.API.Model.Dtos.V1.RalviRia;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.CadastroRalviRia;

public record ReadCampoCadastroRalviRiaDto
{
    /// <summary>
    /// Unsigned, so a position can never be negative.
    /// </summary>
    public uint Ordem { get; set; }

    [MaxLength(50)]
    public string Nome { get; set; }

    public TipoCampoDto Tipo { get; set; }

    public string IdGrupo { get; set; }

    public bool Obrigatorio { get; set; }
}
