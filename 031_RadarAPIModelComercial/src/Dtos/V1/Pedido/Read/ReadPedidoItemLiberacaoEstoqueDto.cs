/*
 * Read-side shape of one stock release for an order item. It holds nullable string ids, enum-typed
 * stock location and production kinds, double quantities and weights, and optional nested billing,
 * origin, lot and volume objects. As a record, equality compares every property by value, but the
 * class-typed origin is compared by reference.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

public record ReadPedidoItemLiberacaoEstoqueDto
{
    public string? IdLocalEstocagem { get; set; }
    public string? IdLocalTransferencia { get; set; }
    public string? IdFornecedorEptEtpe { get; set; }
    public string? IdClienteEptEtpe { get; set; }
    public string? IdRomaneio { get; set; }
    public string? IdApontamento { get; set; }
    public string? IdControleFCI { get; set; }
    public string? IdFornecedorClienteOrigem { get; set; }
    public string? IdDocumentoMovimentoOrigem { get; set; }
    public TipoEstoqueLocalPedidoDto TipoEstoqueLocal { get; set; }
    public TipoEstoqueLocalPedidoDto TipoEstoqueLocalTransferencia { get; set; }
    public TipoProducaoEstoquePedidoDto TipoProducao { get; set; }
    public double QuantidadeLiberada { get; set; }
    public double PesoBruto { get; set; }
    public double PesoLiquido { get; set; }
    public double QuantidadeVolumes { get; set; }
    public double ParcelaImportadaUnitaria { get; set; }
    public bool ConteudoImportado { get; set; }
    public string? IdUsuarioLiberou { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DataHoraLiberacao { get; set; }
    public bool Faturado { get; set; }
    /// <summary>
    /// Null when no billing data is attached; nothing in this record keeps it in step with the
    /// separate Faturado flag.
    /// </summary>
    public ReadPedidoItemLiberacaoEstoqueFaturamentoDto? Faturamento { get; set; }
    public ReadPedidoItemLiberacaoEstoqueOrigemDto? Origem { get; set; }
    public ReadPedidoItemLiberacaoEstoqueLoteDto? Lote { get; set; }
    public ReadPedidoItemLiberacaoEstoqueVolumeDto? Volume { get; set; }
}
