namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

/// <summary>
/// Modelo de dados Create de RelacionamentoGerencialItemCotacao.
/// </summary>
public record CreateRelacionamentoGerencialItemCotacaoDto
{
    /// <summary>
    /// Rateio Gerencial.
    /// </summary>
    public List<CreateRateioGerencialCotacaoDto> RateiosGerenciais { get; set; }
}
