/*
 * Sealed record that pairs a photo name with its Base64 string.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public sealed record ReadProdutoFotoDto
{
    public string Nome { get; set; }
    public string Base64 { get; set; }
}
