using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Encapsulamento dos dados para a atualização dos dados únicos dos itens do rateio de um veículo em uma nota de entrada
/// (ou atualizar no processo de importação de XML, ou atualizar na operação de compra).
/// </summary>
public record RegistroEntradaItemRateioVeiculo
{
    /// <summary>
    /// Informa o tipo de operação de negócio deste veículo (compra ou venda).
    /// </summary>
    public TipoOperacaoVeiculo TipoOperacao { get; set; }

    /// <summary>
    /// Informa, no caso de operação de venda, o cliente comprador deste veículo.
    /// </summary>
    public string IdCliente { get; set; } = null!;

    /// <summary>
    /// Informa o chassi do veículo da NF de entrada.
    /// </summary>
    public string Chassi { get; set; } = null!;
}
