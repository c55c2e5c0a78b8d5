namespace Radar.API.Model.Empresarial.Dtos.V1.Departamento;

using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Department as returned on read. Codigo is unsigned, so it is never negative. Inativo is true for
/// a deactivated department.
/// </summary>
public record ReadDepartamentoDto : ReadDtoBase
{
    /// <summary>
    /// Código do registro.
    /// </summary>
    /// <value></value>
    public uint Codigo { get; set; }
    /// <summary>
    /// Nome do departamento.
    /// </summary>
    /// <value></value>
    [MaxLength(50)]
    public string? Nome { get; set; }
    /// <summary>
    /// Identificador da filial correspondente ao departamento.
    /// </summary>
    /// <value></value>
    public string? IdFilial { get; set; }
    /// <summary>
    /// Indica se o departamento foi desativado.
    /// </summary>
    /// <value></value>
    public bool Inativo { get; set; }
}
