/*
 * Commercial operation record in which OperacaoComercialModel, derived from WKBaseParaDados, owns
 * a List of operation types. Each operation type groups a client-profile object, a product-profile
 * object and a result object. The result holds IdNaturezaOperacao and IdMensagem references,
 * string Cst codes and double rates. Each ICMS and ICMS ST rate sits beside a Possui bool, and
 * each PIS and COFINS factor beside an EmPercentual bool. Only the root class derives from the
 * base class; the nested classes are plain.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums;

namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial
{
    /// <summary>
    /// SuppressMessage only silences the CA1506 analyzer warning on this class and has no runtime
    /// effect.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed")]
    public class OperacaoComercialModel : WKBaseParaDados
    {
        public string Codigo { get; set; }
        public string IdFilial { get; set; }
        public TipoNf TipoNf { get; set; }
        public string Descricao { get; set; }
        public bool DisponivelRadarWeb { get; set; }
        public bool Inativo { get; set; }
        public TipoClasseProduto ClasseProduto { get; set; }
        /// <summary>
        /// Null until assigned and may be empty; each entry carries its own Cliente, Produto and
        /// Resultado objects.
        /// </summary>
        public List<OperacaoComercialTipoOperacaoModel> Operacoes { get; set; }
    }

    /// <summary>
    /// Its three nested objects are null until set, so readers must check them before
    /// dereferencing.
    /// </summary>
    public class OperacaoComercialTipoOperacaoModel
    {
        public string Descricao { get; set; }
        public OperacaoComercialTipoOperacaoClienteModel Cliente { get; set; }
        public OperacaoComercialTipoOperacaoProdutoModel Produto { get; set; }
        public OperacaoComercialTipoOperacaoResultadoModel Resultado { get; set; }
    }

    /// <summary>
    /// Unlike OperacaoComercialFiltroTipoOperacaoCliente, it has no IdCliente, and Pessoa and
    /// AlcanceOperacao use the non-filter enum types.
    /// </summary>
    public class OperacaoComercialTipoOperacaoClienteModel
    {
        public TipoPessoa Pessoa { get; set; }
        public TipoAlcanceOperacao AlcanceOperacao { get; set; }
        public TipoDestinoOperacao DestinoOperacao { get; set; }
        public TipoContribuinteIcms ContribuinteIcms { get; set; }
        public TipoOptanteSimplesNacional OptanteSimplesNacional { get; set; }
        public TipoBeneficioSuframa BeneficioSuframa { get; set; }
    }

    public class OperacaoComercialTipoOperacaoProdutoModel
    {
        public TipoProduto Tipo { get; set; }
        public TipoSubstituicaoTributaria SubstituicaoTributaria { get; set; }
        public string OrigemFiscal { get; set; }
        public string Classe { get; set; }
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Revisado")]
    public class OperacaoComercialTipoOperacaoResultadoModel
    {
        public string IdNaturezaOperacao { get; set; }
        public string IdMensagem { get; set; }

        public string CstIcms { get; set; }
        public string CstIpi { get; set; }

        /// <summary>
        /// Each Possui bool sits beside the double it names, and the two default to false and 0, so
        /// setting the value alone leaves the flag false.
        /// </summary>
        public bool PossuiAliquotaIcms { get; set; }
        public double AliquotaIcms { get; set; }
        public bool PossuiReducaoBaseCalculoIcms { get; set; }
        public double ReducaoBaseCalculoIcms { get; set; }

        public bool PossuiAliquotaIcmsSt { get; set; }
        public double AliquotaIcmsSt { get; set; }
        public bool PossuiAcrescimoIcmsSt { get; set; }
        public double AcrescimoIcmsSt { get; set; }

        public string CstPis { get; set; }
        /// <summary>
        /// PIS and COFINS pair each factor with an EmPercentual bool rather than a Possui flag.
        /// </summary>
        public bool FatorIncidenciaPisEmPercentual { get; set; }
        public double FatorIncidenciaPis { get; set; }

        public string CstCofins { get; set; }
        public bool FatorIncidenciaCofinsEmPercentual { get; set; }
        public double FatorIncidenciaCofins { get; set; }
    }
}
