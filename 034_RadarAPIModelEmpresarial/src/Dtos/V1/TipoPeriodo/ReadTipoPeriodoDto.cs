using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dados.TipoPeriodo;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoPeriodo;

/// <summary>
/// DTO que representa um <c>Tipo de Período</c>
/// </summary>
public record ReadTipoPeriodoDto : ReadDtoBase
{
    /// <summary>
    /// Código
    /// </summary>
    [MaxLength(length: 10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    [MaxLength(length: 30)]
    public string Descricao { get; set; }

    /// <summary>
    /// Intervalo
    /// </summary>
    public uint Intervalo { get; set; }

    /// <summary>
    /// Período
    /// </summary>
    public TipoIncrementoTipoPeriodo Periodo { get; set; }

    /// <summary>
    /// Módulos
    /// </summary>
    public ModuloTipoPeriodoDto[] Modulos { get; set; }
}
