/*
 * Settable record pairing an IdFilial with AliquotaIPI, ValorIPI and two tax-code strings, with no
 * validation.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoItemIPIDto
{
    public string IdFilial { get; set; }

    public double AliquotaIPI { get; set; }

    public double ValorIPI { get; set; }

    public string CodigoTributacaoSaida { get; set; }

    public string CodigoTributacaoEntrada { get; set; }
}
