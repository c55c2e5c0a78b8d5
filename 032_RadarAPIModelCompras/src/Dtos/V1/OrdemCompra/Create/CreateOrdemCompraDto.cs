/*
 * Carries the input for a create request, checked through DataAnnotations: Required and MaxLength
 * limits on top-level values, optional nested DTOs for sub-sections, and a required array of item
 * DTOs. It extends CreateRalviRiaDtoBase, so members declared there also form part of the request.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create;

public record CreateOrdemCompraDto : CreateRalviRiaDtoBase
{
  [MaxLength(50)] public string? Codigo { get; set; }

  public DateOnly DataEmissao { get; set; }

  public DateOnly DataCompetencia { get; set; }

  public DateOnly DataNecessidade { get; set; }

  [Required] public string IdFilialEmitente { get; set; }

  [Required] public string IdFilialFaturamento { get; set; }

  public string? IdNaturezaOperacaoProduto { get; set; }

  public string? IdNaturezaOperacaoServico { get; set; }

  [Required] public string IdFornecedorTransportador { get; set; }

  /// <summary>
  /// Required only rejects null, and a bool is never null, so this check always passes; a missing
  /// value binds as false.
  /// </summary>
  [Required] public bool Frete { get; set; }

  public string? IdClassificacao { get; set; }

  public string? IdGerencial { get; set; }

  public string? IdRequisitante { get; set; }

  public string? IdDepartamento { get; set; }

  public string? IdComprador { get; set; }

  /// <summary>
  /// Unlike the other mandatory ids, this one has no Required attribute, so validation accepts it
  /// null.
  /// </summary>
  public string IdMoeda { get; set; }

  [MaxLength(2500)] public string? Observacoes { get; set; }

  public CreateEntregaOrdemCompraDto? Entrega { get; set; }

  public CreateTransporteOrdemCompraDto? Transporte { get; set; }

  public CreateHistoricoMovimentoDto? Historico { get; set; }

  public CreateTotaisOrdemCompraDto? Totais { get; set; }

  public CreateCondicaoPagamentoOrdemCompraDto? CondicaoPagamento { get; set; }

  /// <summary>
  /// Required rejects only a null array; an empty array passes validation.
  /// </summary>
  [Required] public CreateItemOrdemCompraDto[] Itens { get; set; }
}
