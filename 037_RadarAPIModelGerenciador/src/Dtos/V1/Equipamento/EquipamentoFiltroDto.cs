using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Equipamento;

/// <summary>
/// Dados que devem ser informados para realizar um filtro em equipamento.
/// </summary>
public record EquipamentoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código.
    /// </summary>
    [MaxLength(60)]
    public string Codigo { get; set; }

    /// <summary>
    /// Nome.
    /// </summary>
    [MaxLength(200)]
    public string Nome { get; set; }

    /// <summary>
    /// Marca.
    /// </summary>
    public string IdMarca { get; set; }

    /// <summary>
    /// Modelo.
    /// </summary>
    public string IdModelo { get; set; }

    /// <summary>
    /// Situação.
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
}
