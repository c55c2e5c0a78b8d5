/*
 * Holds one order item's tax breakdown. PedidoItemTributos has one object per tax, and the other
 * classes give each group its fields. Every amount and rate is a double defaulting to 0, and every
 * object property stays null until it is set.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoItemTributos
{
    public PedidoItemTributoIcms Icms { get; set; }
    public PedidoItemTributoIcmsSt IcmsSt { get; set; }
    public PedidoItemTributoIcmsUfDestino IcmsUfDestino { get; set; }
    public PedidoItemTributoIpi Ipi { get; set; }
    /// <summary>
    /// Pis and Cofins share one class, so a change to PedidoItemTributoPisCofins affects both.
    /// </summary>
    public PedidoItemTributoPisCofins Pis { get; set; }
    public PedidoItemTributoPisCofins Cofins { get; set; }
    /// <summary>
    /// Iss and the withheld taxes below share PedidoItemTributo, which carries only Aliquota and
    /// Valor.
    /// </summary>
    public PedidoItemTributo Iss { get; set; }
    public PedidoItemTributo Irrf { get; set; }
    public PedidoItemTributo Inss { get; set; }
    public PedidoItemTributo PisRetido { get; set; }
    public PedidoItemTributo CofinsRetido { get; set; }
    public PedidoItemTributo CsllRetido { get; set; }
    public PedidoItemTributo IssRetido { get; set; }
}

public class PedidoItemTributo
{
    public double Aliquota { get; set; }
    public double Valor { get; set; }
}

/// <summary>
/// Besides rate and amount, ICMS carries its Cst code, the FCP rate and amount, the base
/// adjustments and the Suframa value.
/// </summary>
public class PedidoItemTributoIcms
{
    public string Cst { get; set; }
    public double Aliquota { get; set; }
    public double Valor { get; set; }
    public double ValorPautaIcmsUnitario { get; set; }
    public double AliquotaFcp { get; set; }
    public double ValorFcp { get; set; }
    public double PercentualAcrescimoBaseCalculo { get; set; }
    public double PercentualReducaoBaseCalculo { get; set; }
    public double ValorIcmsSuframa { get; set; }
}

/// <summary>
/// ICMS ST has no Cst field, unlike ICMS and IPI.
/// </summary>
public class PedidoItemTributoIcmsSt
{
    public double Aliquota { get; set; }
    public double Valor { get; set; }
    public double ValorPautaIcmsStUnitario { get; set; }
    public double AliquotaFcpSt { get; set; }
    public double ValorFcpSt { get; set; }
}

/// <summary>
/// Holds the values for ICMS split between states, including the destination-state and sender-state
/// amounts and the partilha percentage.
/// </summary>
public class PedidoItemTributoIcmsUfDestino
{
    public double AliquotaInterna { get; set; }
    public double AliquotaIcmsInterestadual { get; set; }
    public double Valor { get; set; }
    public double BaseCalculo { get; set; }
    public double AliquotaFcpUfDestino { get; set; }
    public double ValorFcpUfDestino { get; set; }
    public double ValorIcmsUfRemetente { get; set; }
    public double PercentualPartilha { get; set; }
}

/// <summary>
/// IPI keeps a per-unit value alongside the total Valor.
/// </summary>
public class PedidoItemTributoIpi
{
    public double Aliquota { get; set; }
    public double ValorUnitario { get; set; }
    public double Valor { get; set; }
    public double ReducaoBaseCalculo { get; set; }
    public string Cst { get; set; }
}

/// <summary>
/// Holds a base and an amount with no Aliquota; FatorIncidencia is read together with its bool flag
/// FatorIncidenciaEmModoPercentual.
/// </summary>
public class PedidoItemTributoPisCofins
{
    public double BaseCalculo { get; set; }
    public double Valor { get; set; }
    public double FatorIncidencia { get; set; }
    public bool FatorIncidenciaEmModoPercentual { get; set; }
    public string Cst { get; set; }
}
