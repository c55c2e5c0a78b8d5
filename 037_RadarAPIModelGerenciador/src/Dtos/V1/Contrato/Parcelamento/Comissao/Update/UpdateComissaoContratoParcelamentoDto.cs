/*
 * Holds the update form of the commission payload, where every member is nullable so that an unset
 * member stays null instead of reading as 0 or false; both numbers carry the TamanhoCurrencyV4 and
 * NumeroPositivo checks from Radar.API.Model.Validations.
 */
using Radar.API.Model.Validations;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Update;

public record UpdateComissaoContratoParcelamentoDto
{
    public string? IdRepresentante { get; set; }

    public UpdateComissaoFaturamentoRecebimentoDto? Faturamento { get; set; }
    public UpdateComissaoFaturamentoRecebimentoDto? Recebimento { get; set; }
}

public record UpdateComissaoFaturamentoRecebimentoDto
{
    [TamanhoCurrencyV4(3, 2)]
    [NumeroPositivo]
    public double? PercentualComissao { get; set; }
    /// <summary>
    /// This is nullable here, unlike the create record's plain bool, so a missing flag stays null
    /// instead of becoming false.
    /// </summary>
    public bool? ProvisionarComissao { get; set; }

    [TamanhoCurrencyV4(8, 2)]
    [NumeroPositivo]
    public double? ValorComissao { get; set; }
}
