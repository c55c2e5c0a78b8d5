/*
 * Gathers identity, addresses, contacts, nested sub-models and a long run of classification and
 * tax flags into one mutable class derived from WKBaseParaDadosRalviRia. Nested parts such as
 * Enderecos, Contatos, InformacoesCadastrais and InformacoesBancarias are references that stay
 * null until a caller assigns them. The bool flags start false and the percentage doubles start at
 * 0. No member here validates or links the fields, so whoever fills the object decides whether
 * they agree with each other.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Contato;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
    public class TELVOZOModel : WKBaseParaDadosRalviRia
    {
        public string Codigo { get; set; }
        public string CpfCnpj { get; set; }
        public TipoPessoa TipoPessoa { get; set; }
        public string Classificacao { get; set; }
        public string ClassificacaoParalela { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string IdEmpresaGrupo { get; set; }
        public string Contato { get; set; }
        public string Email { get; set; }
        public string Homepage { get; set; }
        public bool Inativo { get; set; } = false;
        /// <summary>
        /// AtivoInativoDesde is a DateOnly value type, so it never reads null. Unset, it holds
        /// DateOnly.MinValue whatever Inativo says.
        /// </summary>
        public DateOnly AtivoInativoDesde { get; set; }
        public Caracteristicas Caracteristicas { get; set; }
        /// <summary>
        /// These lists have no initializer, so Enderecos, Contatos and Labutas need a null check
        /// before they are enumerated.
        /// </summary>
        public List<EnderecoModel> Enderecos { get; set; }
        public InscricoesLegaisModel InscricoesLegais { get; set; }
        public InformacoesCadastraisModel InformacoesCadastrais { get; set; }
        public InformacoesExtrasModel InformacoesExtras { get; set; }
        public List<ContatoModel> Contatos { get; set; }
        public string IdCategoria1 { get; set; }
        public string IdCategoria2 { get; set; }
        public string IdCategoria3 { get; set; }
        public List<LabutaModel> Labutas { get; set; }
        public InformacoesBancariasModel InformacoesBancarias { get; set; }
        public string CPFmei { get; set; }
        public string IdFiltroCamposLidos { get; set; }
        public bool Agropecuaria { get; set; } = false;
        public bool ICMS { get; set; } = false;
        public bool OrgaoFomentoDesenvolvimentoAgropecuario { get; set; } = false;
        public bool Suframa { get; set; } = false;
        public bool ContribuinteCPRB { get; set; } = false;
        public bool Substituto { get; set; } = false;
        public bool AdminCartao { get; set; } = false;
        public bool DispensarValorMinimoPCC { get; set; } = false;
        public bool DispensarValorMinimoIRRF { get; set; } = false;
        public bool ComercialExportadora { get; set; } = false;
        public bool Grafica { get; set; } = false;
        public bool TributosFederais { get; set; } = false;
        public bool Benef_ICMS_Dispensado { get; set; } = false;
        public bool Empresa_ME_EPP { get; set; } = false;
        public bool Decreto10514_ISS { get; set; } = false;
        public bool SimplesFederal { get; set; } = false;
        public string IdRefComercial { get; set; }
        /// <summary>
        /// DataIniRel and DataFimRel each default to DateOnly.MinValue, so an untouched pair reads
        /// as two equal dates.
        /// </summary>
        public DateOnly DataIniRel { get; set; }
        public DateOnly DataFimRel { get; set; }
        public bool IndicadorRel { get; set; } = false;
        public bool AliquotaDiferenciadaPisCofins { get; set; } = false;
        public bool IPISuspenso { get; set; } = false;
        public bool IsentoRetencaoISS { get; set; } = false;
        /// <summary>
        /// Unset, TipoEmpresa holds whichever TipoEmpresa member has the value zero.
        /// </summary>
        public TipoEmpresa TipoEmpresa { get; set; }
        public bool Autorizada { get; set; } = false;
        public bool MEI { get; set; } = false;
        public bool EmpresaPublica { get; set; } = false;
        public bool EmpresaPublicaOutrasEntidades { get; set; } = false;
        /// <summary>
        /// These percentages are plain doubles starting at 0, and their setters enforce no range.
        /// </summary>
        public double PercentualIRPJMercadoria { get; set; } = 0;
        public double PercentualIRPJServico { get; set; } = 0;
        public double PercentualCSSL { get; set; } = 0;
        public double PercentualPIS { get; set; } = 0;
        public double PercentualCOFINS { get; set; } = 0;
        public bool ICMSST_EstDec39211 { get; set; } = false;
        public bool ProdutorRuralCPSFolha { get; set; } = false;
    }
}
