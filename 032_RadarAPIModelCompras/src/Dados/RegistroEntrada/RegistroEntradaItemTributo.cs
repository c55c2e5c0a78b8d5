/*
 * Carries one tax entry of a purchase entry item as a flat data record, with a fixed DataMember
 * order on every property: codes as nullable strings, rates and amounts as double, and an optional
 * list of base deductions. Being a record, two instances are equal when every property is equal,
 * but DeducoesBaseCalculo is compared by list reference.
 */
using System.Runtime.Serialization;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaItemTributo
{
    /// <summary>
    /// Order values run from 1 to 28 without gaps, so a new member should take the next free number
    /// and leave existing positions unchanged.
    /// </summary>
    [DataMember(Order = 1)] public TipoTributo Tributo { get; set; }
    [DataMember(Order = 2)] public TipoBaseCalculoCreditoProdutoServico BaseCalculoCreditoPisCofins { get; set; }
    [DataMember(Order = 3)] public string? Cst { get; set; }
    [DataMember(Order = 4)] public string? Csosn { get; set; }
    [DataMember(Order = 5)] public double PercentualReducao { get; set; }
    [DataMember(Order = 6)] public double PercentualAcrescimo { get; set; }
    [DataMember(Order = 7)] public double BaseCalculo { get; set; }
    [DataMember(Order = 8)] public double Aliquota { get; set; }
    [DataMember(Order = 9)] public double Valor { get; set; }
    [DataMember(Order = 10)] public double IcmsDispensado { get; set; }
    [DataMember(Order = 11)] public bool CreditoPresumidoSimplesNacional { get; set; }
    [DataMember(Order = 12)] public string? CfopNaNfEmitente { get; set; }
    [DataMember(Order = 13)] public double AliquotaCreditoPresumido { get; set; }
    [DataMember(Order = 14)] public double CreditoPresumido { get; set; }
    [DataMember(Order = 15)] public double PercentualReducaoOpInternaSt { get; set; }
    [DataMember(Order = 16)] public double FcpNaoContribuinte { get; set; }
    [DataMember(Order = 17)] public string? ClassificacaoFiscal { get; set; }
    [DataMember(Order = 18)] public string? IdContaContabilSped { get; set; }
    [DataMember(Order = 19)] public string? IdContaGerencialSped { get; set; }
    [DataMember(Order = 20)] public double DespesasArduaneiras { get; set; }
    [DataMember(Order = 21)] public double Iof { get; set; }
    [DataMember(Order = 22)] public double Afrmm { get; set; }
    [DataMember(Order = 23)] public double PisImportacao { get; set; }
    [DataMember(Order = 24)] public double CofinsImportacao { get; set; }
    [DataMember(Order = 25)] public double ParcelaImportada { get; set; }
    [DataMember(Order = 26)] public string? NumeroControleFci { get; set; }
    /// <summary>
    /// List&lt;T&gt; does not override equality, so two records holding separate lists with the
    /// same deductions still compare unequal; null and an empty list are also distinct values here.
    /// </summary>
    [DataMember(Order = 27)] public List<RegistroEntradaItemTributoDeducaoBaseCalculo>? DeducoesBaseCalculo { get; set; }
    [DataMember(Order = 28)] public int CodigoReceita { get; set; }
}
