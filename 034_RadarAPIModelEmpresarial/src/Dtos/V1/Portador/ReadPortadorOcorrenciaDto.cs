using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Portador;

/// <summary>
/// This record has no override, so the compiler-generated ToString lists Codigo and Descricao
/// itself.
/// </summary>
public record ReadPortadorOcorrenciaDto 
{
    /// <summary>
    /// Código da ocorrência do portador.
    /// </summary>
    /// 
    [MaxLength(2)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição da ocorrência do portador.
    /// </summary>
    /// 
    [MaxLength(50)]
    public string Descricao { get; set; }
}
