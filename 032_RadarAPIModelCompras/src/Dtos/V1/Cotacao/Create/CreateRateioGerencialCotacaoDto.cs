#nullable disable

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

/// <summary>
/// Holds only string and double members, so record equality here compares plain values.
/// </summary>
public record CreateRateioGerencialCotacaoDto
{

    public string IdContaGerencial { get; set; } //? Válido apenas para cotações
    public double Quantidade { get; set; } //? Válido apenas para cotações
}
