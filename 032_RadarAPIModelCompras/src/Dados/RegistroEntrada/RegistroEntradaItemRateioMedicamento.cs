using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Encapsulamento dos dados para a atualização dos dados únicos dos itens do rateio de um medicamento em uma nota de
/// entrada (ou atualizar no processo de importação de XML, ou atualizar na operação de compra).
/// </summary>
public record RegistroEntradaItemRateioMedicamento
{
    /// <summary>
    /// Preço tabelado para venda ao público deste medicamento, caso aplicável.
    /// </summary>
    public double PrecoTabelado { get; set; }

    /// <summary>
    /// Informa o tipo de referência do preço tabelado. Esta propriedade não é
    /// obrigatória para itens de nota que não se tratam de material medicamentoso.
    /// </summary>
    public TipoReferencia TipoReferencia { get; set; }
}
