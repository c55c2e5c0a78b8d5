/*
 * Carries one tax line of an entry-register item as a read model. It is a mutable record with no
 * logic of its own: strings, doubles, an int, a bool, two Dto-typed fields and a nested list of
 * base-calculation deductions. Record equality compares each property, but DeducoesBaseCalculo is
 * compared by reference. So two instances whose lists hold equal entries are still unequal unless
 * they share the same list.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

public record ReadRegistroEntradaItemTributoDto
{
    public TipoTributoDto Tributo { get; set; }
    public TipoBaseCalculoCreditoProdutoServicoDto BaseCalculoCreditoPisCofins { get; set; }
    /// <summary>
    /// Cst and Csosn are independent strings, and nothing here requires exactly one of them to be
    /// set.
    /// </summary>
    public string Cst { get; set; }
    public string Csosn { get; set; }
    public double PercentualReducao { get; set; }
    public double PercentualAcrescimo { get; set; }
    public double BaseCalculo { get; set; }
    public double Aliquota { get; set; }
    public double Valor { get; set; }
    public double IcmsDispensado { get; set; }
    public bool CreditoPresumidoSimplesNacional { get; set; }
    public string CfopNaNfEmitente { get; set; }
    public double AliquotaCreditoPresumido { get; set; }
    public double CreditoPresumido { get; set; }
    public double PercentualReducaoOpInternaSt { get; set; }
    public double FcpNaoContribuinte { get; set; }
    public string ClassificacaoFiscal { get; set; }
    public string IdContaContabilSped { get; set; }
    public string IdContaGerencialSped { get; set; }
    public double DespesasArduaneiras { get; set; }
    public double Iof { get; set; }
    public double Afrmm { get; set; }
    public double PisImportacao { get; set; }
    public double CofinsImportacao { get; set; }
    public double ParcelaImportada { get; set; }
    public string NumeroControleFci { get; set; }
    /// <summary>
    /// This has no initializer, so it stays null until assigned, and readers must handle null as
    /// well as empty.
    /// </summary>
    public List<ReadRegistroEntradaItemTributoDeducaoBaseCalculoDto> DeducoesBaseCalculo { get; set; }
    public int CodigoReceita { get; set; }
}
