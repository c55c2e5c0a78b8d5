using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

/// <summary>
/// Dados de retorno de um item da faixa.
/// </summary>
public record ReadItemFaixaDto
{
    /// <summary>
    /// De
    /// </summary>
    [Required]
    public int De { get; set; }

    /// <summary>
    /// Até.
    /// </summary>
    public int Ate { get; set; }

    /// <summary>
    /// Quantidade.
    /// </summary>
    public int Quantidade { get; set; }

    /// <summary>
    /// Valor.
    /// </summary>
    public double Valor { get; set; }

    /// <summary>
    /// Valor unitário.
    /// </summary>
    public double ValorUnitario { get; set; }
}
