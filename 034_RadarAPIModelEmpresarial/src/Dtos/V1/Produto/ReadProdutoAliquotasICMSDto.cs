/*
 * Holds one product's ICMS rate entry: a rate type, three optional string identifiers and four
 * double-valued rates.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

/// <summary>
/// As a record, two instances are equal when all eight properties match, even though each property
/// stays settable.
/// </summary>
public record ReadProdutoAliquotasICMSDto
{
    public TipoAliquotaICMSDto TipoICMS { get; set; }

    public string? IdFilial { get; set; }

    public string? IdEstado { get; set; }

    public string? IdSituacaoTributaria { get; set; }

    public double AliquotaIcms { get; set; }

    public double AliquotaIcmsSt { get; set; }

    public double AliquotaInterna { get; set; }

    public double AliquotaFcp { get; set; }
}
