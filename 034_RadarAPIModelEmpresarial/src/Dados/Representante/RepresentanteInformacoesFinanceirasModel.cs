/*
 * Record holding a decimal financial discount together with its discount type.
 */
namespace Radar.API.Model.Empresarial.Dados.Representante;

public record RepresentanteInformacoesFinanceirasModel
{
    public decimal DescontoFinanceiro { get; set; }

    public Radar.API.Model.Empresarial.Dados.TELVOZO.TipoDesconto TipoDescontoFinanceiro { get; set; }
}
