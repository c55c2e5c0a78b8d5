/*
 * Holds the tax figures of one item in a create request for an entry record: tax kind, CST or
 * CSOSN code, base, reduction, rate, value, presumed credit and import costs. It is a plain
 * mutable record with no logic, so the numbers are taken as sent and are not checked against each
 * other.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;
public record CreateRegistroEntradaItemTributoDto
{
    public TipoTributoDto Tributo { get; set; }
    public TipoBaseCalculoCreditoProdutoServicoDto BaseCalculoCreditoPisCofins { get; set; }
    public string Cst { get; set; }
    public string Csosn { get; set; }
    public double BaseCalculo { get; set; }
    public double PercentualReducao { get; set; }
    public double Aliquota { get; set; }
    public double Valor { get; set; }
    public double IcmsDispensado { get; set; }
    public bool CreditoPresumidoSimplesNacional { get; set; }

    /// <summary>
    /// This length limit and the two below take effect only when DataAnnotations validation runs,
    /// for example during model binding; the record itself accepts longer text.
    /// </summary>
    [MaxLength(5)]
    public string CfopNaNfEmitente { get; set; }
    public double AliquotaCreditoPresumido { get; set; }
    public double CreditoPresumido { get; set; }
    public double PercentualAcrescimo { get; set; }
    public double PercentualReducaoOpInternaSt { get; set; }
    public double FcpNaoContribuinte { get; set; }

    [MaxLength(16)]
    public string ClassificacaoFiscal { get; set; }
    public string IdContaContabilSped { get; set; }
    public string IdContaGerencialSped { get; set; }
    public double DespesasArduaneiras { get; set; }
    public double Iof { get; set; }
    public double Afrmm { get; set; }
    public double PisImportacao { get; set; }
    public double CofinsImportacao { get; set; }
    public double ParcelaImportada { get; set; }

    [MaxLength(36)]
    public string NumeroControleFci { get; set; }
    /// <summary>
    /// This list has no initializer, so it stays null unless the caller sets it.
    /// </summary>
    public List<CreateRegistroEntradaItemTributoDeducaoBaseCalculoDto> DeducoesBaseCalculo { get; set; }
    public int CodigoReceita { get; set; }
}
