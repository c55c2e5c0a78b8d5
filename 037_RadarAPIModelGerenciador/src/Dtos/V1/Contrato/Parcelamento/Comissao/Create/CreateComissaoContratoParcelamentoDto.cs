/*
 * Defines the create payload for a commission entry: one required representative id and two
 * optional blocks of one shared record type, each holding a percentage, a flag and a value.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Create;

public record CreateComissaoContratoParcelamentoDto
{
    [Required]
    public string? IdRepresentante { get; set; }

    public CreateComissaoFaturamentoRecebimentoDto? Faturamento { get; set; }
    public CreateComissaoFaturamentoRecebimentoDto? Recebimento { get; set; }
}

public record CreateComissaoFaturamentoRecebimentoDto
{
    /// <summary>
    /// An omitted percentage binds as 0 rather than null, because the type is a non-nullable
    /// double.
    /// </summary>
    [Required]
    public double PercentualComissao { get; set; }
    public bool ProvisionarComissao { get; set; }
    public double ValorComissao { get; set; }
}
