using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Model.Empresarial.Dtos.V1.Motorista;

/// <summary>
/// Filtro da pesquisa.
/// </summary>
[ExcludeFromCodeCoverage]
public record MotoristaFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Nome do motorista.
    /// </summary>
    [MaxLength(50)]
    public string? Nome { get; set; }

    /// <summary>
    /// Cpf do motorista.
    /// </summary>
    [MaxLength(14)]
    public string? Cpf { get; set; }

    /// <summary>
    /// Rg do motorista.
    /// </summary>
    [MaxLength(16)]
    public string? Rg { get; set; }

    /// <summary>
    /// Código da Habilitação.
    /// </summary>
    [MaxLength(16)]
    public string? Habilitacao { get; set; }

    /// <summary>
    /// Código da Cnh do motorista.
    /// </summary>
    [MaxLength(16)]
    public string? Cnh { get; set; }

    /// <summary>
    /// Id do veículo.
    /// </summary>
    public string? IdVeiculo { get; set; }

    /// <summary>
    /// Situação "TODOS", "ATIVO", "INATIVO".
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
}
