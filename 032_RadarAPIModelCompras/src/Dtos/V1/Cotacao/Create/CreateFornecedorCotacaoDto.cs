/*
 * Holds one supplier's proposal terms within a new quotation: freight, currency, delivery timing,
 * discounts, notes, who pays the freight and a nested payment condition.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

public record CreateFornecedorCotacaoDto
{

    public string IdFornecedor { get; set; }

    /// <summary>
    /// Annotated with a 250-character limit.
    /// </summary>
    [MaxLength(250)]
    public string NomeFornecedorNaoCadastrado { get; set; }

    public double ValorFrete { get; set; }

    public string IdMoeda { get; set; }

    /// <summary>
    /// Being a uint, the delivery term can never be negative.
    /// </summary>
    public uint PrazoEntrega { get; set; }

    public DateOnly DataEntrega { get; set; }

    public DateOnly PrazoProposta { get; set; }

    public double ValorDescontoSobreTotal { get; set; }

    public double PercentualDescontoSobreTotal { get; set; }

    public string IdNatureza { get; set; }

    public string ObservacaoFornecedor { get; set; }

    public TipoFretePorContaDto FretePorConta { get; set; }

    public CreateCondicaoPagamentoCotacaoDto CondicaoPagamento { get; set; }


}
