namespace Radar.API.Model.Empresarial.Dados.Indice;

/// <summary>
/// Valor de um índice em uma determinada data
/// </summary>
public record ValorIndice
{
    /// <summary>
    /// Data do valor do índice
    /// </summary>
    public DateOnly Data { get; set; }

    /// <summary>
    /// Valor do índice na data
    /// </summary>
    public double Valor { get; set; }
}
