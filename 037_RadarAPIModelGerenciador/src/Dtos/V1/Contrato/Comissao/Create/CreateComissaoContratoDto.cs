/*
 * Contract commission for one representative. Billing and receipt each take a percentage and an
 * amount with a provisioning switch, plus an all-installments switch and an incidence id.
 */
namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Create
{
    public record CreateComissaoContratoDto
    {
        public string IdRepresentante { get; set; }
        public double PercentualFaturamento { get; set; }
        public double ValorFaturamento { get; set; }
        public double PercentualRecebimento { get; set; }
        public double ValorRecebimento { get; set; }
        public bool ProvisionarComissaoFaturamento { get; set; }
        public bool ProvisionarComissaoRecebimento { get; set; }
        public bool IncideSobreTodasParcelas { get; set; }
        public string IdIncidencia { get; set; }
    }
}
