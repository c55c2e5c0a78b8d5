/*
 * Read-side record for one stock movement, extending ReadDtoBaseRalviRia with branch, origin,
 * operation date and type, item, quantity and values, document and third-party references, and
 * import data. It nests a ReadLoteMovimentoEstoqueDto and an array of
 * ReadRateioClassificacaoMovimentoEstoqueDto.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Read;
public record ReadMovimentoEstoqueDto : ReadDtoBaseRalviRia
{
    public string IdFilial { get; set; }
    public string Chave { get; set; }
    public TipoOrigemMovimentoEstoqueDto Origem { get; set; }
    public string ChaveOrigem { get; set; }
    public DateTime DataMovimento { get; set; }
    public TipoOperacaoMovimentoEstoqueDto Operacao { get; set; }
    /// <summary>
    /// Carries the whole ProdutoServicoDto rather than just an id.
    /// </summary>
    public ProdutoServicoDto Item { get; set; }
    public double Quantidade { get; set; }
    public double ValorUnitario { get; set; }
    /// <summary>
    /// Stored as its own field; nothing here computes it from Quantidade and ValorUnitario.
    /// </summary>
    public double ValorTotal { get; set; }
    public TipoEstoqueMovimentoEstoqueDto TipoEstoque { get; set; }
    public string IdLocal { get; set; }
    public string IdEmbalagem { get; set; }
    /// <summary>
    /// These MaxLength limits apply only where a DataAnnotations validator runs.
    /// </summary>
    [MaxLength(14)]
    public string NumeroDocumento { get; set; }
    public string IdTipoDocumento { get; set; }
    [MaxLength(500)]
    public string Observacao { get; set; }
    [MaxLength(34)]
    public string Volume { get; set; }
    [MaxLength(14)]
    public string NumeroDocumentoOrigem { get; set; }
    public string IdTerceiroPossuidor { get; set; }
    public string IdTerceiroProprietario { get; set; }
    [MaxLength(36)]
    public string NumeroFichaConteudoImportacao { get; set; }
    public bool ConteudoImportado { get; set; }
    public double ParcelaImportadaUnitaria { get; set; }
    public ReadLoteMovimentoEstoqueDto Lote { get; set; }
    /// <summary>
    /// With no initializer this stays null until the producer assigns it.
    /// </summary>
    public ReadRateioClassificacaoMovimentoEstoqueDto[] RateiosGerenciais { get; set; }
}
