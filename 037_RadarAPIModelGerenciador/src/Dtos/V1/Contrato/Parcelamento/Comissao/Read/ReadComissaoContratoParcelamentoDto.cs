/*
 * Mirrors the create commission payload for reads, with no validation attributes: an id string and
 * two nullable blocks sharing one record type, each with a percentage, a flag and a value.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Comissao.Read;

public record ReadComissaoContratoParcelamentoDto
{
    public string? IdRepresentante { get; set; }
    public ReadComissaoFaturamentoRecebimentoDto? Faturamento { get; set; }
    public ReadComissaoFaturamentoRecebimentoDto? Recebimento { get; set; }
}

public record ReadComissaoFaturamentoRecebimentoDto
{
    public double PercentualComissao { get; set; }
    public bool ProvisionarComissao { get; set; }
    public double ValorComissao { get; set; }
}
