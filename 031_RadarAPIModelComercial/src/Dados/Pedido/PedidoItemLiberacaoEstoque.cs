/*
 * Describes the stock releases recorded against an order item; PedidoItem keeps a list of these
 * entries. Each entry can link to optional nested records for invoicing, origin movement, lot and
 * volume. All types are plain property bags with no logic, so any agreement between fields, such
 * as Faturado and whether Faturamento is present, depends on the code that fills them.
 */
#nullable enable
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    public class PedidoItemLiberacaoEstoque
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
        public TipoEstoqueLocalPedido TipoEstoqueLocal { get; set; }
        public TipoEstoqueLocalPedido TipoEstoqueLocalTransferencia { get; set; }
        public TipoProducaoEstoquePedido? TipoProducao { get; set; }
        public double QuantidadeLiberada { get; set; }
        public double PesoBruto { get; set; }
        public double PesoLiquido { get; set; }
        public int QuantidadeVolumes { get; set; }
        public double ParcelaImportadaUnitaria { get; set; }
        public bool ConteudoImportado { get; set; }
        public string? IdUsuarioLiberou { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an entry built without setting it carries DateTime.MinValue;
        /// DataHoraFaturamento in the invoicing record behaves the same way.
        /// </summary>
        public DateTime DataHoraLiberacao { get; set; }
        public bool Faturado { get; set; }
        /// <summary>
        /// These four nested records are nullable and start as null, so readers must check for null
        /// before using them.
        /// </summary>
        public PedidoItemLiberacaoEstoqueFaturamento? Faturamento { get; set; }
        public PedidoItemLiberacaoEstoqueOrigem? Origem { get; set; }
        public PedidoItemLiberacaoEstoqueLote? Lote { get; set; }
        public PedidoItemLiberacaoEstoqueVolume? Volume { get; set; }
    }

    public class PedidoItemLiberacaoEstoqueFaturamento
    {
        public string? IdNotaFiscal { get; set; }
        public string? ChaveNotaFiscal { get; set; }
        public string? IdUsuarioFaturou { get; set; }
        public DateTime DataHoraFaturamento { get; set; }
    }

    public class PedidoItemLiberacaoEstoqueOrigem
    {
        public string? Id { get; set; }
        public TipoMovimentoOrigemLiberacaoEstoquePedido TipoMovimento { get; set; }
    }

    public class PedidoItemLiberacaoEstoqueLote
    {
        public string? Id { get; set; }
        public string? IdFornecedor { get; set; }
        public string? Numero { get; set; }
        public DateOnly? DataFabricacao { get; set; }
        /// <summary>
        /// As a uint?, the day count cannot be negative, and null is kept separate from zero.
        /// Nothing here derives DataValidade from DataFabricacao and this count, so all three are
        /// stored independently.
        /// </summary>
        public uint? NumeroDiasValidade { get; set; }
        public DateOnly? DataValidade { get; set; }
    }

    public class PedidoItemLiberacaoEstoqueVolume
    {
        public string? Id { get; set; }
        public string? Descricao { get; set; }
    }
}
