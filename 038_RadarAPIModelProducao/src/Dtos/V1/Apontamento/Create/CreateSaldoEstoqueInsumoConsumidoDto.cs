using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.Apontamento.Create;

/// <summary>
/// Stock balance an input was consumed from: location, production type, batch, volume, owner,
/// certification document and imported content share.
/// </summary>
public record CreateSaldoEstoqueInsumoConsumidoDto
{
    public string IdLocal { get; set; } = null!;

    public TipoProducaoDto TipoProducao { get; set; }

    public CreateLoteSaldoEstoqueInsumoConsumidoDto Lote { get; set; } = null!;

    [MaxLength(35)]
    public string? Volume { get; set; }

    /// <summary>
    /// Identificador do Terceiro proprietário do saldo de estoque
    /// </summary>
    public string? IdTerceiroProprietario { get; set; }

    /// <summary>
    /// Identificador único do documento de certificação em nosso sistema BD
    /// </summary>
    public string? IdDocumentoOrigem { get; set; }

    /// <summary>
    /// Número do documento de certificação emitido pelo fornecedor do serviço.
    /// </summary>
    [MaxLength(14)]
    public string? NumeroDocumentoOrigem { get; set; }

    /// <summary>
    /// Identificador do terceiro que emite o documento de certificação.
    /// </summary>
    public string? IdEmitenteDocumentoOrigem { get; set; }

    /// <summary>
    /// This date is not nullable, so it is present even when no certification document is given. It
    /// takes DateOnly's default when omitted.
    /// </summary>
    public DateOnly DataEmissaoDocumentoOrigem { get; set; }

    /// <summary>
    /// Número da ficha de conteúdo de importação recebida pela empresa importadora.
    /// </summary>
    [MaxLength(36)]
    public string? NumeroFichaConteudoImportacao { get; set; }

    /// <summary>
    /// Defaults to false when omitted. ParcelaImportadaUnitaria is sent either way.
    /// </summary>
    public bool ConteudoImportado { get; set; }

    /// <summary>
    /// Deve ser infornada sempre para este processo. É o valor da parcela de conteúdo importado pelo da unidade do saldo de estoque gerado no processo.
    /// O ideal é que seja calculado com a máxima precisão suportada por double.
    /// </summary>
    public double ParcelaImportadaUnitaria { get; set; }
}
