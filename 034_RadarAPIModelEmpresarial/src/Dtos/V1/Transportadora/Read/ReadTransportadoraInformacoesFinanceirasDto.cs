using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;

/// <summary>
/// Carrier financial terms returned by reads. Being a record, two instances compare equal when all
/// property values match. DescontoFinanceiro has no meaning on its own; TipoDescontoFinanceiro
/// decides whether it is read as a percentage or an amount.
/// </summary>
public record ReadTransportadoraInformacoesFinanceirasDto
{
    #region Propriedades

    /// <summary>
    /// Possui a data (dd/mm/yyyy) correspondente ao momento em que o cliente se tornou cliente 
    /// </summary>
    public DateOnly ClienteDesde { get; set; }

    /// <summary>
    /// Possui o valor limite de crédito aberto para a compra do cliente possui formatação de 2 casas decimais
    /// </summary>
    public decimal LimiteCredito { get; set; }
    /// <summary>
    /// Possui o valor de desconto que o cliente possui com relação a seus pedidos, será expresso em percentual ou em valor 
    /// </summary>
    public decimal DescontoFinanceiro { get; set; }
    /// <summary>
    /// Possui o tipo de Tipo de desconto percentual(1) e Tipo de desconto valor(2) para ser aplicado do pedido quando estiver lançado.
    /// </summary>
    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }

    #endregion Propriedades

}
