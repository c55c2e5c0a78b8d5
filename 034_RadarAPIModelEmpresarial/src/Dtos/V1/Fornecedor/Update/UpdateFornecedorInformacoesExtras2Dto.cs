namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Update;
/// <summary>
/// None of these ids carries a length limit or other validation attribute, so null, empty and
/// any-length strings are all accepted here. Record equality compares all six strings by value.
/// </summary>
public record UpdateFornecedorInformacoesExtras2Dto
{
    /// <summary>
    /// Classificação para a compra
    /// </summary>
    public string? IdClassificacao { get; set; }

    /// <summary>
    /// Condição de pagamento
    /// </summary>
    public string? IdCondicaoPagamento { get; set; }

    /// <summary>
    /// Forma de pagamento
    /// </summary>
    public string? IdFormaPagamento { get; set; }

    /// <summary>
    /// Tipo de cobranca
    /// </summary>
    public string? IdTipoCobranca { get; set; }

    /// <summary>
    /// Tabela de preço de produto.
    /// Este campo influencia nas consultas de produto.
    /// Se criado um outro valor o sistema irá relacionar o fornecedor a tabela de preço correspondente
    /// </summary>
    public string? IdTabelaPrecoProduto { get; set; }

    /// <summary>
    /// Tabela de preço de serviço.
    /// Este campo influencia nas consultas de produto.
    /// Se criado um outro valor o sistema irá relacionar o fornecedor a tabela de preço correspondente
    /// </summary>
    public string? IdTabelaPrecoServico { get; set; }
}
