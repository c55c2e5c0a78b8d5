/*
 * Nested filter whose TipoOperacao object splits criteria into client, product and result parts,
 * following the OperacaoComercialModel hierarchy. It uses filter enums such as TipoNfFiltro,
 * TipoPessoaFiltro and TipoAlcanceOperacaoFiltro, and adds an IdCliente. Every member except
 * Situacao is a public field, not a property, and every nested object is null until assigned.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Model.Empresarial.Dados.OperacaoComercial.Enums;

namespace Radar.API.Model.Empresarial.Dados.OperacaoComercial
{
    public class OperacaoComercialFiltro : WKBaseFiltro
    {
        /// <summary>
        /// This is a public field, not an auto-property, so code that reflects or binds only over
        /// properties skips it and the sibling fields.
        /// </summary>
        public string IdFilial;
        public TipoNfFiltro TipoNf;
        public string Descricao;
        public TipoClasseProduto ClasseProduto;
        /// <summary>
        /// Holds a single operation-type criterion, whereas OperacaoComercialModel holds a List of
        /// them.
        /// </summary>
        public OperacaoComercialFiltroTipoOperacao TipoOperacao;
        public FiltroAtivoInativo Situacao { get; set; }
    }

    public class OperacaoComercialFiltroTipoOperacao
    {
        public string Descricao;
        public OperacaoComercialFiltroTipoOperacaoCliente Cliente;
        public OperacaoComercialFiltroTipoOperacaoProduto Produto;
        public OperacaoComercialFiltroTipoOperacaoResultado Resultado;
    }

    public class OperacaoComercialFiltroTipoOperacaoCliente
    {
        public string IdCliente;
        public TipoPessoaFiltro Pessoa;
        public TipoAlcanceOperacaoFiltro AlcanceOperacao;
        public TipoDestinoOperacao DestinoOperacao;
        public TipoContribuinteIcms ContribuinteIcms;
        public TipoOptanteSimplesNacional OptanteSimplesNacional;
        public TipoBeneficioSuframa BeneficioSuframa;
    }

    public class OperacaoComercialFiltroTipoOperacaoProduto
    {
        public TipoProduto Tipo;
        public TipoSubstituicaoTributaria SubstituicaoTributaria;
        public string OrigemFiscal;
        public string Classe;
    }

    /// <summary>
    /// Follows OperacaoComercialTipoOperacaoResultadoModel but has none of its Possui flags, so an
    /// unset rate here reads the same as 0.
    /// </summary>
    public class OperacaoComercialFiltroTipoOperacaoResultado
    {
        public string IdNaturezaOperacao;
        public string IdMensagem;

        public string CstIcms;
        public string CstIpi;

        public double AliquotaIcms;
        public double ReducaoBaseCalculoIcms;

        public double AliquotaIcmsSt;
        public double AcrescimoIcmsSt;

        public string CstPis;
        /// <summary>
        /// Paired with FatorIncidenciaPis; COFINS below repeats the same bool-plus-double pattern.
        /// </summary>
        public bool FatorIncidenciaPisEmPercentual;
        public double FatorIncidenciaPis;

        public string CstCofins;
        public bool FatorIncidenciaCofinsEmPercentual;
        public double FatorIncidenciaCofins;
    }
}
