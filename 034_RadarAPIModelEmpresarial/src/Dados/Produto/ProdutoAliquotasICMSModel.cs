/*
 * Holds one set of ICMS rates for a product, tagged with a rate kind and optional branch, state
 * and tax-situation ids, each rate a double.
 */
namespace Radar.API.Model.Empresarial.Dados.Produto;

public class ProdutoAliquotasICMSModel
{
    public TipoAliquotaICMS TipoICMS { get; set; }
    public string? IdFilial { get; set; }
    public string? IdEstado { get; set; }
    public string? IdSituacaoTributaria { get; set; }
    public double AliquotaIcms { get; set; }
    public double AliquotaIcmsSt { get; set; }
    public double AliquotaInterna { get; set; }
    public double AliquotaFcp { get; set; }
}
