/*
 * Gives the own and optional third-party stock locations, lot, expiry date and optional referenced
 * order for a new production order.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateLocalLoteOrdemProducaoDto
{
    public string IdLocalEstoqueProprio { get; set; }

    public string? IdLocalEstoqueDeTerceiros { get; set; }

    public string Lote { get; set; }

    public DateOnly DataValidade { get; set; }

    public string? IdOrdemProducaoReferencia { get; set; }
}
