namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;

/// <summary>
/// Every member is a GenericId kept as a plain string with no MaxLength, so no length validation
/// applies and an unset reference stays null. IdFormaPagamento also holds an id, despite its
/// summary.
/// </summary>
public record ReadTransportadoraInformacoesExtras2Dto
{
    /// <summary>GenericId da Classificação para geração de Relatorios</summary>
    /// <example>9f043f52-df12-4947-92cd-da09e946683c</example>
    public string IdClassificacao { get; set; }
    
    /// <summary>GenericId da CondicaoPagamento</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdCondicaoPagamento { get; set; }

    /// <summary>Indica a forma de pagamento prevista para pagamento dos títulos</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdFormaPagamento { get; set; }

    /// <summary>GenericId do Tipo de Cobrança</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdTipoCobranca { get; set; }

    /// <summary>GenericId da Tabela de Preço de Produtos</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdTabelaPrecoProduto { get; set; }

    /// <summary>GenericId da Tabela de Preço de Serviço</summary>
    /// <example>e2b4cfff-d78d-4d01-8deb-385efbba3da0</example>
    public string IdTabelaPrecoServico { get; set; }
}
