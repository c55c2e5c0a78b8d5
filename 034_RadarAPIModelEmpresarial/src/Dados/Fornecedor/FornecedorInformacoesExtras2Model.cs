using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Fornecedor;
/// <summary>
/// Informações extras 2 do fornecedor com dados auxiliares
/// </summary>
public record FornecedorInformacoesExtras2Model
{
    /// <summary>
    /// ID da Classificação do Cliente/Fornecedor
    /// </summary>
    public string IdClassificacao { get; set; }

    /// <summary>
    /// ID da Condição de pagamento
    /// </summary>
    public string IdCondicaoPagamento { get; set; }

    /// <summary>
    /// ID da Forma de pagamento
    /// </summary>
    public string IdFormaPagamento { get; set; }

    /// <summary>
    /// ID do Tipo de Cobrança
    /// </summary>
    public string IdTipoCobranca { get; set; }

    /// <summary>
    /// ID da Tabela de Preço de Produto
    /// </summary>
    public string IdTabelaPrecoProduto { get; set; }

    /// <summary>
    /// ID da Tabela de Preço de Serviço
    /// </summary>
    public string IdTabelaPrecoServico { get; set; }
}
