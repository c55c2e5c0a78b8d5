namespace Radar.API.Model.Empresarial.Dtos.V1.Departamento;

using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Search filter for departments. Ativo and ApenasFilialZero are non-nullable and become false when
/// omitted. Ativo has the opposite sense of Inativo on ReadDepartamentoDto.
/// </summary>
public record DepartamentoFiltroDto : FiltroDtoBase
{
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
    /// Identificador do usuário.
    /// </summary>
    /// <value></value>
    public string? IdUsuario { get; set; }
    /// <summary>
    /// Indica se o departamento foi ativado.
    /// </summary>
    /// <value></value>
    public bool Ativo { get; set; }
    /// <summary>
    /// Determina se apenas os regitros da filial zero serão retornados.
    /// </summary>
    public bool ApenasFilialZero { get; set; }

}
