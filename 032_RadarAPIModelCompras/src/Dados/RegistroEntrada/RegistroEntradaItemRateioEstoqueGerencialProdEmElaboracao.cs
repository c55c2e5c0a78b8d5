namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Registro dos dados necessários para o cadastro de uma conta interna para os produtos em elaboração dos itens de
/// serviço, que são usados em outros serviços. Este cadastro depende da execução anterior do método
/// ObterRateiosNaoEstaoCompletosParaCadastroDeEstoqueEspecial informando os bens utilizados nos serviços. Como o
/// formulário de numeração de produtos em elaboração das empresas é do tipo "sequência por elemento", a variável correta
/// para o cadastro desses itens é a IdGerenc, pois o formulário de rateio gerencial de um documento (entrada, saída,
/// produção, nota de serviço, etc) é do tipo "sequência no documento" e, portanto, NÃO é o correto para isto (se fosse,
/// deveria ser usada a IdRateioGerDoc).
/// </summary>
public record RegistroEntradaItemRateioEstoqueGerencialProdEmElaboracao
{
    /// <summary>
    /// Conta de estoque em terceiros criada para o produto em elaboração do serviço. Para contas de terceiros, a classe
    /// consultada para obtenção do ID desta conta será a GerenciamentoProdutosTerceiros.ContaEspecifica (com ajustes).
    /// Para contas de estoque próprio deverá ser utilizado o método ObterIdProximaContaDeEstoqueProprio no prefixo
    /// 2.1.03000.
    /// </summary>
    public string IdContaGerencial { get; set; } = null!;

    /// <summary>
    /// Quantidade do bem utilizado no produto em elaboração do serviço, ou seja, a quantidade que saiu do estoque original.
    /// </summary>
    public double Quantidade { get; set; }
}
