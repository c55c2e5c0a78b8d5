namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// Objeto para a criação de uma ordem de compra do/a item do/a registro entrada
/// </summary>
public record CreateRegistroEntradaItemOrdemCompraDto
{
    /// <summary>
    /// ID da Ordem de compra
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Número do item da Ordem Compra
    /// </summary>
    public int NumeroItem { get; set; }
}
