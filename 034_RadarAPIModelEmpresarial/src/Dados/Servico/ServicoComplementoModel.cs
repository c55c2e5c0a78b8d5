/*
 * Optional fiscal codes for a service: NBS classification, operation indicator, national taxation
 * code and IBS/CBS tax classification, all held as text.
 */
namespace Radar.API.Model.Empresarial.Dados.Servico;

public class ServicoComplementoModel

{
    public string? ClassificacaoFiscalNBS { get; set; }
    public string? IndicadorOperacao { get; set; }
    public string? CodigoTributacaoNacional { get; set; }
    public string? ClassificacaoTributariaIBSCBS { get; set; }
}
