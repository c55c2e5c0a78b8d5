/*
 * Describes how one invoice item was released into stock, as returned by a read: nullable
 * identifiers for locations, parties and source documents, enum stock and production types,
 * released quantities and weights, and optional lot, volume and origin objects. These types only
 * carry data, and nothing here validates, computes or links the values.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

/// <summary>
/// As a record it compares by value, but the nested Lote, Volume and Origem objects are classes and
/// compare by reference.
/// </summary>
public record ReadNotaFiscalItemLiberacaoEstoqueDto
{
    public string? IdLocalEstocagem { get; set; }
    public string? IdLocalTransferencia { get; set; }
    public string? IdFornecedorEptEtpe { get; set; }
    public string? IdClienteEptEtpe { get; set; }
    public string? IdPedido { get; set; }
    public string? IdRomaneio { get; set; }
    public string? IdApontamento { get; set; }
    public string? IdRemessa { get; set; }
    public string? IdControleFCI { get; set; }
    public string? IdFornecedorClienteOrigem { get; set; }
    public string? IdDocumentoMovimentoOrigem { get; set; }

    /// <summary>
    /// Enum properties hold their zero member when not set.
    /// </summary>
    public TipoEstoqueLocalNfDto TipoEstoqueLocal { get; set; }
    public TipoEstoqueLocalNfDto TipoEstoqueLocalTransferencia { get; set; }
    public TipoProducaoEstoqueNfDto TipoProducao { get; set; }

    public double QuantidadeLiberada { get; set; }
    public double PesoBruto { get; set; }
    public double PesoLiquido { get; set; }
    public double QuantidadeVolumes { get; set; }
    public double ParcelaImportadaUnitaria { get; set; }
    public bool ConteudoImportado { get; set; }

    public ReadNotaFiscalItemLiberacaoEstoqueLoteDto? Lote { get; set; }
    public ReadNotaFiscalItemLiberacaoEstoqueVolumeDto? Volume { get; set; }
    public ReadNotaFiscalItemLiberacaoEstoqueOrigemDto? Origem { get; set; }
}

public class ReadNotaFiscalItemLiberacaoEstoqueLoteDto
{
    public string? IdFornecedor { get; set; }
    public string? Numero { get; set; }
    public DateOnly DataFabricacao { get; set; }
    public uint NumeroDiasValidade { get; set; }

    /// <summary>
    /// Set independently of DataFabricacao and NumeroDiasValidade; nothing here derives or checks
    /// it.
    /// </summary>
    public DateOnly DataValidade { get; set; }
}

public class ReadNotaFiscalItemLiberacaoEstoqueVolumeDto
{
    public string? Id { get; set; }
    public string? Descricao { get; set; }
}

public class ReadNotaFiscalItemLiberacaoEstoqueOrigemDto
{
    public string? Id { get; set; }
    public TipoMovimentoOrigemLiberacaoEstoqueNfDto TipoMovimento { get; set; }
}
