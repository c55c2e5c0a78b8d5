/*
 * Holds the data of one line item as a flat set of string properties: product identification,
 * quantities and values, groups of ICMS fields keyed by the number in each property name, and PIS,
 * COFINS and IPI fields. Each property is a plain get/set pass-through to its own private field.
 * Nothing is parsed, validated or calculated, so a reader gets back exactly what a caller last
 * wrote. Callers can set the properties in any order and need only fill the groups that apply.
 * Every field except the nine declared last starts as the empty string, while those nine start as
 * null.
 */
namespace BelmeRex
{
    /// <summary>
    /// Has no access modifier, so the class is internal and only visible inside its assembly. It
    /// has no constructor and no static members, so each instance starts from the field
    /// initializers below and keeps its own values.
    /// </summary>
    class ItensNotaDet
    {
        /// <summary>
        /// Returns numeroOrdem as text. Ordinal comparison of strings puts "10" before "9", so
        /// sorting items by this property does not give numeric order unless the values are parsed
        /// or padded first.
        /// </summary>
        public string nOrdem
        {
            get { return numeroOrdem; }
            set { numeroOrdem = value; }
        }

        /// <summary>
        /// Stores the description exactly as set, with no trimming, length check or null check.
        /// Assigning null replaces the initial empty string with null.
        /// </summary>
        public string DescricaoProduto
        {
            get { return descricaoProdutoServico; }
            set { descricaoProdutoServico = value; }
        }

        /// <summary>
        /// Quantity is kept as text, so the decimal separator is whatever the caller wrote. "1,5"
        /// and "1.5" are both stored unchanged, and any arithmetic has to parse the text with a
        /// chosen culture.
        /// </summary>
        public string QuantidadeComercial
        {
            get { return quantidadeComercial; }
            set { quantidadeComercial = value; }
        }

        /// <summary>
        /// Commercial unit, independent of UnidadeTributavel. Setting one never fills the other.
        /// </summary>
        public string UnidadeComercial
        {
            get { return unidadeComercial; }
            set { unidadeComercial = value; }
        }

        /// <summary>
        /// Backed by valorNota, whose name differs from the property's. The value is not computed
        /// from quantity, unit value, discount, freight or insurance, and changing those properties
        /// leaves it untouched.
        /// </summary>
        public string ValorTotalNota
        {
            get { return valorNota; }
            set { valorNota = value; }
        }

        /// <summary>
        /// Product code as text. Leading zeros survive because nothing converts it to a number.
        /// </summary>
        public string CodigoProduto
        {
            get { return codigoProduto; }
            set { codigoProduto = value; }
        }

        /// <summary>
        /// Stored as given, with no format or length check on the code.
        /// </summary>
        public string CodigoNCM
        {
            get { return codigoNCM; }
            set { codigoNCM = value; }
        }

        public string CodigoEXIPI
        {
            get { return codigoExIPI; }
            set { codigoExIPI = value; }
        }

        /// <summary>
        /// Kept as text like every other value here, so a code with a leading zero is preserved as
        /// written.
        /// </summary>
        public string CFOP
        {
            get { return cfop; }
            set { cfop = value; }
        }

        /// <summary>
        /// Backed by indicadorCompValortot. This class never reads the flag to decide anything, so
        /// it has no effect on any other property.
        /// </summary>
        public string IndicadorComposicaoVlr
        {
            get { return indicadorCompValortot; }
            set { indicadorCompValortot = value; }
        }

        /// <summary>
        /// The commercial EAN and the taxable EAN below use separate fields. Setting this one does
        /// not copy it into CodigoEANTributavel.
        /// </summary>
        public string CodigoEANComercial
        {
            get { return codigoEANComercial; }
            set { codigoEANComercial = value; }
        }

        public string CodigoEANTributavel
        {
            get { return codigoEANTributavel; }
            set { codigoEANTributavel = value; }
        }

        /// <summary>
        /// Taxable unit and quantity are separate from the commercial pair. No conversion links
        /// them, so commercial "2" of one unit and taxable "24" of another stay exactly as written.
        /// </summary>
        public string UnidadeTributavel
        {
            get { return unidadeTributavel; }
            set { unidadeTributavel = value; }
        }

        public string QuantidadeTributavel
        {
            get { return quantidadeTributavel; }
            set { quantidadeTributavel = value; }
        }

        /// <summary>
        /// Not derived from total and quantity. With QuantidadeComercial "2" and ValorTotalNota
        /// "20.00", this stays "" until a caller sets it.
        /// </summary>
        public string ValorUnitarioComercial
        {
            get { return valorUnitarioComer; }
            set { valorUnitarioComer = value; }
        }

        /// <summary>
        /// Independent of ValorUnitarioComercial. Each unit value holds only what was written to
        /// it.
        /// </summary>
        public string ValorUnitarioTributacao
        {
            get { return valorUnitarioTributacao; }
            set { valorUnitarioTributacao = value; }
        }

        /// <summary>
        /// Discount, other charges, freight and insurance are each stored separately. None of them
        /// adjusts ValorTotalNota or any tax base when written.
        /// </summary>
        public string ValorDesconto
        {
            get { return valorDesconto; }
            set { valorDesconto = value; }
        }

        public string ValorOutrasDespesasAcessorias
        {
            get { return outrasDespesasAcessorias; }
            set { outrasDespesasAcessorias = value; }
        }

        public string ValorFrete
        {
            get { return valorFrete; }
            set { valorFrete = value; }
        }

        public string ValorSeguro
        {
            get { return valorSeguro; }
            set { valorSeguro = value; }
        }

        /// <summary>
        /// Item-level origin, separate from the origin field inside each ICMS group. Setting it
        /// does not fill ICMS00Origem, ICMS10Origem or any other group origin.
        /// </summary>
        public string OrigemMercadoria
        {
            get { return origemMercadoria; }
            set { origemMercadoria = value; }
        }

        /// <summary>
        /// Backed by codigoOperacaoTributacaoICMS. There is no link to the per-group CST or CSOSN
        /// properties, and nothing here selects a group from this value.
        /// </summary>
        public string CodigoTributacao
        {
            get { return codigoOperacaoTributacaoICMS; }
            set { codigoOperacaoTributacaoICMS = value; }
        }

        /// <summary>
        /// Start of the ICMS00 group: origin, base modality, CST, base, rate, value and two FCP
        /// fields. Each has its own field, and no value in the group is computed from the others.
        /// </summary>
        public string ICMS00Origem
        {
            get { return icms00orig; }
            set { icms00orig = value; }
        }

        public string ICMS00ModalidadeBC
        {
            get { return icms00modbc; }
            set { icms00modbc = value; }
        }

        public string ICMS00CST
        {
            get { return icms00cst; }
            set { icms00cst = value; }
        }

        public string ICMS00BaseCalculo
        {
            get { return icms00valorBaseCalculo; }
            set { icms00valorBaseCalculo = value; }
        }

        public string ICMS00Aliquota
        {
            get { return icms00aliquotanormal; }
            set { icms00aliquotanormal = value; }
        }

        /// <summary>
        /// Not calculated. With ICMS00BaseCalculo "100.00" and ICMS00Aliquota "18.00", this still
        /// reads "" until a caller writes "18.00" or any other text.
        /// </summary>
        public string ICMS00ValorICMS
        {
            get { return icms00valoricmsnormal; }
            set { icms00valoricmsnormal = value; }
        }

        /// <summary>
        /// The FCP percentage and FCP value are both plain stored text. Setting the percentage does
        /// not produce a value.
        /// </summary>
        public string ICMS00PercentualFCP
        {
            get { return icms00percentualfcp; }
            set { icms00percentualfcp = value; }
        }

        public string ICMS00ValorFCP
        {
            get { return icms00valorfcp; }
            set { icms00valorfcp = value; }
        }

        /// <summary>
        /// Start of the ICMS10 group, which carries both the normal base, rate and value and a
        /// separate set of ST fields plus FCP-retained fields.
        /// </summary>
        public string ICMS10Origem
        {
            get { return icms10orig; }
            set { icms10orig = value; }
        }

        public string ICMS10ModalidadeBC
        {
            get { return icms10modbc; }
            set { icms10modbc = value; }
        }

        public string ICMS10CST
        {
            get { return icms10cst; }
            set { icms10cst = value; }
        }

        public string ICMS10BaseCalculo
        {
            get { return icms10valorBaseCalculo; }
            set { icms10valorBaseCalculo = value; }
        }

        public string ICMS10Aliquota
        {
            get { return icms10aliquotanormal; }
            set { icms10aliquotanormal = value; }
        }

        public string ICMS10ValorICMS
        {
            get { return icms10valoricmsnormal; }
            set { icms10valoricmsnormal = value; }
        }

        /// <summary>
        /// ST fields in group 10 use their own fields. Writing ICMS10BaseCalculo never changes
        /// ICMS10BaseCalculoST, and the reverse is also true.
        /// </summary>
        public string ICMS10BaseCalculoST
        {
            get { return icms10valorBaseCalculoST; }
            set { icms10valorBaseCalculoST = value; }
        }

        public string ICMS10AliquotaST
        {
            get { return icms10aliquotanormalST; }
            set { icms10aliquotanormalST = value; }
        }

        public string ICMS10ValorST
        {
            get { return icms10valoricmsnormalST; }
            set { icms10valoricmsnormalST = value; }
        }

        /// <summary>
        /// MVA percentage kept as text. It is not applied to any base, so ICMS10BaseCalculoST holds
        /// only what is written to it.
        /// </summary>
        public string ICMS10PercentualMVAST
        {
            get { return icms10percentualMVAST; }
            set { icms10percentualMVAST = value; }
        }

        /// <summary>
        /// Separate from ICMS10ModalidadeBC. The two modality properties can hold different values
        /// at the same time.
        /// </summary>
        public string ICMS10ModalidadeBCST
        {
            get { return icms10modbcST; }
            set { icms10modbcST = value; }
        }

        /// <summary>
        /// The retained FCP base, rate and value of group 10 are three independent fields.
        /// </summary>
        public string ICMS10BCFCPRetidoST
        {
            get { return icms10BCFCPRetidoST; }
            set { icms10BCFCPRetidoST = value; }
        }

        /// <summary>
        /// Backed by icms10PercnFCPRetidoST. The property name says Aliquota while the field name
        /// says Percn, but both refer to this one field.
        /// </summary>
        public string ICMS10AliquotaFCPRetidoST
        {
            get { return icms10PercnFCPRetidoST; }
            set { icms10PercnFCPRetidoST = value; }
        }

        public string ICMS10ValorFCPRetidoST
        {
            get { return icms10ValorFCPRetidoST; }
            set { icms10ValorFCPRetidoST = value; }
        }

        /// <summary>
        /// Start of the ICMS20 group: normal ICMS fields plus exempted value, base reduction and
        /// FCP. Two of its FCP properties are aliases, as noted below.
        /// </summary>
        public string ICMS20Origem
        {
            get { return icms20orig; }
            set { icms20orig = value; }
        }

        public string ICMS20ModalidadeBC
        {
            get { return icms20modbc; }
            set { icms20modbc = value; }
        }

        public string ICMS20CST
        {
            get { return icms20cst; }
            set { icms20cst = value; }
        }

        public string ICMS20BaseCalculo
        {
            get { return icms20valorBaseCalculo; }
            set { icms20valorBaseCalculo = value; }
        }

        public string ICMS20Aliquota
        {
            get { return icms20aliquotanormal; }
            set { icms20aliquotanormal = value; }
        }

        public string ICMS20ValorICMS
        {
            get { return icms20valoricmsnormal; }
            set { icms20valoricmsnormal = value; }
        }


        /// <summary>
        /// Shares icms20precentualFCP with ICMS20FCPPercentual, so both properties always read the
        /// same value.
        /// </summary>
        public string ICMS20PercentualFCP
        {
            get { return icms20precentualFCP; }
            set { icms20precentualFCP = value; }
        }

        /// <summary>
        /// Shares icms20valorFCP with ICMS20FCPValor. A write through either name is visible
        /// through both.
        /// </summary>
        public string ICMS20ValorFCP
        {
            get { return icms20valorFCP; }
            set { icms20valorFCP = value; }
        }

        /// <summary>
        /// Exempted ICMS value for group 20. It is stored only and is not subtracted from anything.
        /// </summary>
        public string ICMS20ValorICMSDesonerado
        {
            get { return icms20valoricmsDesonerado; }
            set { icms20valoricmsDesonerado = value; }
        }

        /// <summary>
        /// The reduction percentage is not applied to ICMS20BaseCalculo. A base of "100.00" with a
        /// reduction of "10.00" stays "100.00" unless the caller writes the reduced value.
        /// </summary>
        public string ICMS20PercentualReducaoBC
        {
            get { return icms20precentualreducaoBC; }
            set { icms20precentualreducaoBC = value; }
        }

        /// <summary>
        /// Backed by icms20BaseCalculoFCP, which is the only FCP base field for group 20. No alias
        /// reads or writes it.
        /// </summary>
        public string ICMS20FCPBC
        {
            get { return icms20BaseCalculoFCP; }
            set { icms20BaseCalculoFCP = value; }
        }

        /// <summary>
        /// Alias of ICMS20PercentualFCP over the same field. Setting that property to "2.00" and
        /// then this one to "1.00" leaves both reading "1.00", because the last write wins.
        /// </summary>
        public string ICMS20FCPPercentual
        {
            get { return icms20precentualFCP; }
            set { icms20precentualFCP = value; }
        }

        /// <summary>
        /// Alias of ICMS20ValorFCP over icms20valorFCP. Clearing either one clears both.
        /// </summary>
        public string ICMS20FCPValor
        {
            get { return icms20valorFCP; }
            set { icms20valorFCP = value; }
        }

        /// <summary>
        /// Start of the ICMS30 group. It has no normal base, rate or value fields, only ST fields
        /// and FCP-retained fields.
        /// </summary>
        public string ICMS30Origem
        {
            get { return icms30orig; }
            set { icms30orig = value; }
        }

        /// <summary>
        /// Reads and writes icms30modBCST. Group 30 has no separate non-ST modality field, so this
        /// property is the only one that reaches it.
        /// </summary>
        public string ICMS30ModalidadeBC
        {
            get { return icms30modBCST; }
            set { icms30modBCST = value; }
        }

        public string ICMS30CST
        {
            get { return icms30cst; }
            set { icms30cst = value; }
        }

        public string ICMS30PercentualMVAST
        {
            get { return icms30percentualMVAICMSST; }
            set { icms30percentualMVAICMSST = value; }
        }

        /// <summary>
        /// Backed by icms30precentualreducaoBCST, which holds the ST base reduction percentage. It
        /// is not applied to ICMS30ValorBCST.
        /// </summary>
        public string ICMS30PercentualBCST
        {
            get { return icms30precentualreducaoBCST; }
            set { icms30precentualreducaoBCST = value; }
        }

        public string ICMS30ValorBCST
        {
            get { return icms30valorBaseCalculoST; }
            set { icms30valorBaseCalculoST = value; }
        }

        public string ICMS30AliquotaST
        {
            get { return icms30aliquotanormalST; }
            set { icms30aliquotanormalST = value; }
        }

        public string ICMS30ValorST
        {
            get { return icms30valoricmsnormalST; }
            set { icms30valoricmsnormalST = value; }
        }

        /// <summary>
        /// The retained FCP base, percentage and value of group 30, each stored independently.
        /// </summary>
        public string ICMS30FCPRetidoBCST
        {
            get { return icms30BCFCPRetidoST; }
            set { icms30BCFCPRetidoST = value; }
        }

        public string ICMS30FCPRetidoPercST
        {
            get { return icms30PercnFCPRetidoST; }
            set { icms30PercnFCPRetidoST = value; }
        }

        public string ICMS30FCPRetidoValorST
        {
            get { return icms30ValorFCPRetidoST; }
            set { icms30ValorFCPRetidoST = value; }
        }

        /// <summary>
        /// Group 51 holds only origin, CST and three FCP fields. No ICMS base, rate or value
        /// property exists for it in this class.
        /// </summary>
        public string ICMS51Origem
        {
            get { return icms51orig; }
            set { icms51orig = value; }
        }

        public string ICMS51CST
        {
            get { return icms51cst; }
            set { icms51cst = value; }
        }

        public string ICMS51BaseCalculoFCP
        {
            get { return icms51BCFCP; }
            set { icms51BCFCP = value; }
        }

        /// <summary>
        /// Backed by icms51Perc, which is the FCP percentage of group 51 despite the short field
        /// name.
        /// </summary>
        public string ICMS51PercentualFCP
        {
            get { return icms51Perc; }
            set { icms51Perc = value; }
        }

        public string ICMS51ValorFCP
        {
            get { return icms51ValorFCP; }
            set { icms51ValorFCP = value; }
        }

        /// <summary>
        /// The ICMS40 properties are backed by fields named icms404150, so this one set of five
        /// fields holds all the data the ICMS40 properties expose.
        /// </summary>
        public string ICMS40Origem
        {
            get { return icms404150orig; }
            set { icms404150orig = value; }
        }

        public string ICMS40CST
        {
            get { return icms404150cst; }
            set { icms404150cst = value; }
        }

        /// <summary>
        /// Backed by icms40415valorICMS, whose prefix is spelled differently from its sibling
        /// fields. It is still separate from ICMS40ValorDesoneracao.
        /// </summary>
        public string ICMS40ValorICMS
        {
            get { return icms40415valorICMS; }
            set { icms40415valorICMS = value; }
        }

        /// <summary>
        /// Exemption reason code stored as text. It does not decide whether ICMS40ValorDesoneracao
        /// is filled.
        /// </summary>
        public string ICMS40MotivoDesoneracao
        {
            get { return icms404150MotivoDesoneracao; }
            set { icms404150MotivoDesoneracao = value; }
        }

        public string ICMS40ValorDesoneracao
        {
            get { return icms404150valorICMSDesoneracao; }
            set { icms404150valorICMSDesoneracao = value; }
        }

        /// <summary>
        /// Start of group 60: retained ST base, rate and value, retained FCP, and the ICMS owned by
        /// the substitute.
        /// </summary>
        public string ICMS60Origem
        {
            get { return icms60orig; }
            set { icms60orig = value; }
        }

        public string ICMS60CST
        {
            get { return icms60cst; }
            set { icms60cst = value; }
        }

        public string ICMS60BaseCalculoICMSSTRetido
        {
            get { return icms60BCICMSSTRet; }
            set { icms60BCICMSSTRet = value; }
        }

        /// <summary>
        /// Backed by icm60AliquotaConsumidorFinal, which has "icm" rather than "icms" in its name.
        /// The property and the field are still a matched pair.
        /// </summary>
        public string ICMS60AliquotaConsumidorFinal
        {
            get { return icm60AliquotaConsumidorFinal; }
            set { icm60AliquotaConsumidorFinal = value;  }
        }

        public string ICMS60ValorICMSSTRetido
        {
            get { return icms60ValorICMSSTRet; }
            set { icms60ValorICMSSTRet = value;  }
        }

        /// <summary>
        /// Backed by icms60BCFCPRetidoAnterior. Retained FCP base, percentage and value are three
        /// independent fields.
        /// </summary>
        public string ICMS60BaseCalculoFCPRetido
        {
            get { return icms60BCFCPRetidoAnterior; }
            set { icms60BCFCPRetidoAnterior = value; }
        }

        public string ICMS60PercentualFCPRetido
        {
            get { return icms60PercentualFCPRetido; }
            set { icms60PercentualFCPRetido = value; }
        }

        public string ICMS60ValorFCPRetido
        {
            get { return icms60ValorFCPRetido; }
            set { icms60ValorFCPRetido = value; }
        }

        /// <summary>
        /// Substitute's own ICMS value, stored apart from the retained ST value above.
        /// </summary>
        public string ICMS60ValorICMSProprio
        {
            get { return icms60ValorICMSProprio; }
            set { icms60ValorICMSProprio = value; }
        }

        /// <summary>
        /// Start of group 70, which holds reduced normal ICMS fields and a full ST set with FCP-ST.
        /// Every value has its own field.
        /// </summary>
        public string ICMS70Origem
        {
            get { return icms70orig; }
            set { icms70orig = value; }
        }

        public string ICMS70CST
        {
            get { return icms70cst; }
            set { icms70cst = value; }
        }

        public string ICMS70Modalidade
        {
            get { return icms70modBC; }
            set { icms70modBC = value; }
        }

        /// <summary>
        /// Reduction percentage of the normal base. It is not applied, so ICMS70BaseCalculo keeps
        /// whatever is written to it.
        /// </summary>
        public string ICMS70PercReducaoICMS
        {
            get { return icms70PercReducaoICMS; }
            set { icms70PercReducaoICMS = value; }
        }

        public string ICMS70BaseCalculo
        {
            get { return icms70BaseCalculo; }
            set { icms70BaseCalculo = value; }
        }

        public string ICMS70Aliquota
        {
            get { return icms70Aliquota; }
            set { icms70Aliquota = value; }
        }

        public string ICMS70Valor
        {
            get { return icms70Valor; }
            set { icms70Valor = value; }
        }

        /// <summary>
        /// ST modality kept apart from ICMS70Modalidade. The two can differ.
        /// </summary>
        public string ICMS70ModalidadeST
        {
            get { return icms70modBCST; }
            set { icms70modBCST = value; }
        }

        public string ICMS70PercReducaoBCST
        {
            get { return icms70PercRedBCST; }
            set { icms70PercRedBCST = value; }
        }

        public string ICMS70BaseCalculoST
        {
            get { return icms70BaseCalculoST; }
            set { icms70BaseCalculoST = value; }
        }

        public string ICMS70AliquotaICMSST
        {
            get { return icms70AliquotaST; }
            set { icms70AliquotaST = value; }
        }

        public string ICMS70ValorICMSST
        {
            get { return icms70ValorST; }
            set { icms70ValorST = value; }
        }

        /// <summary>
        /// FCP-ST base, percentage and value, all stored separately and not derived from the ST
        /// base.
        /// </summary>
        public string ICMS70BaseCalculoFCPST
        {
            get { return icms70BCFCPST; }
            set { icms70BCFCPST = value; }
        }

        public string ICMS70PercFCPST
        {
            get { return icms70PercentualFCPST; }
            set { icms70PercentualFCPST = value; }
        }

        public string ICMS70ValorFCPST
        {
            get { return icms70ValorFCPST; }
            set { icms70ValorFCPST = value; }
        }

        /// <summary>
        /// Start of group 90: normal fields, FCP fields and FCP-ST fields, each with its own
        /// backing field.
        /// </summary>
        public string ICMS90Origem
        {
            get { return icms90orig; }
            set { icms90orig = value; }
        }

        public string ICMS90CST
        {
            get { return icms90cst; }
            set { icms90cst = value; }
        }

        public string ICMS90Modalidade
        {
            get { return icms90modBC; }
            set { icms90modBC = value; }
        }

        public string ICMS90BaseCalculo
        {
            get { return icms90BaseCalculo; }
            set { icms90BaseCalculo = value; }
        }

        public string ICMS90Aliquota
        {
            get { return icms90Aliquota; }
            set { icms90Aliquota = value; }
        }

        public string ICMS90Valor
        {
            get { return icms90Valor; }
            set { icms90Valor = value; }
        }

        /// <summary>
        /// Normal FCP base, kept apart from ICMS90BaseCalculoFCPST. Each FCP triple holds its own
        /// values.
        /// </summary>
        public string ICMS90BaseCalculoFCP
        {
            get { return icms90BCFCP; }
            set { icms90BCFCP = value; }
        }

        public string ICMS90PercFCP
        {
            get { return icms90PercentualFCP; }
            set { icms90PercentualFCP = value; }
        }

        public string ICMS90ValorFCP
        {
            get { return icms90ValorFCP; }
            set { icms90ValorFCP = value; }
        }

        public string ICMS90BaseCalculoFCPST
        {
            get { return icms90BCFCPST; }
            set { icms90BCFCPST = value; }
        }

        public string ICMS90PercFCPST
        {
            get { return icms90PercentualFCPST; }
            set { icms90PercentualFCPST = value; }
        }

        public string ICMS90ValorFCPST
        {
            get { return icms90ValorFCPST; }
            set { icms90ValorFCPST = value; }
        }

        /// <summary>
        /// Group 102 holds only origin and a CSOSN code. Its fields use csosn rather than cst.
        /// </summary>
        public string ICMS102Origem
        {
            get { return icms102orig; }
            set { icms102orig = value; }
        }

        public string ICMS102CSOSN
        {
            get { return icms102csosn; }
            set { icms102csosn = value; }
        }

        /// <summary>
        /// Group 101 also holds only origin and CSOSN. Unlike group 900, it has no credit rate or
        /// credit value properties.
        /// </summary>
        public string ICMS101Origem
        {
            get { return icms101orig; }
            set { icms101orig = value; }
        }

        public string ICMS101CSOSN
        {
            get { return icms101csosn; }
            set { icms101csosn = value; }
        }

        /// <summary>
        /// Start of group 201: CSOSN, ST base modality, MVA, ST reduction, ST base, rate and value,
        /// and the FCP-ST triple.
        /// </summary>
        public string ICMS201Origem
        {
            get { return icms201orig; }
            set { icms201orig = value; }
        }

        public string ICMS201CSOSN
        {
            get { return icms201csosn; }
            set { icms201csosn = value; }
        }

        public string ICMS201Modalidade
        {
            get { return icms201modBC; }
            set { icms201modBC = value; }
        }

        public string ICMS201MVAICMSST
        {
            get { return icms201MVAICMSST; }
            set { icms201MVAICMSST = value; }
        }

        /// <summary>
        /// Backed by icms201ReducaoBCST. The reduction is not applied to ICMS201BaseST.
        /// </summary>
        public string ICMS201RedBCST
        {
            get { return icms201ReducaoBCST; }
            set { icms201ReducaoBCST = value; }
        }

        public string ICMS201BaseST
        {
            get { return icms201valorBCST; }
            set { icms201valorBCST = value; }
        }

        public string ICMS201AliquotaST
        {
            get { return icms201AliquotaST; }
            set { icms201AliquotaST = value; }
        }

        public string ICMS201ValorST
        {
            get { return icms201valorST; }
            set { icms201valorST = value; }
        }

        /// <summary>
        /// FCP-ST base, rate and value for group 201, each backed by its own field.
        /// </summary>
        public string ICMS201BaseFCPST
        {
            get { return icms201FCPBCST; }
            set { icms201FCPBCST = value; }
        }

        public string ICMS201AliquotaFCPST
        {
            get { return icms201FCPAliquotaST; }
            set { icms201FCPAliquotaST = value; }
        }

        public string ICMS201ValorFCPST
        {
            get { return icms201FCPvalorST; }
            set { icms201FCPvalorST = value; }
        }

        /// <summary>
        /// Group 500 holds CSOSN, the retained ST base and value, and the retained FCP-ST triple.
        /// </summary>
        public string ICMS500Origem
        {
            get { return icms500orig; }
            set { icms500orig = value; }
        }

        public string ICMS500CSOSN
        {
            get { return icms500csosn; }
            set { icms500csosn = value; }
        }

        public string ICMS500BaseSTRetido
        {
            get { return icms500valorBCSTRetido; }
            set { icms500valorBCSTRetido = value; }
        }

        public string ICMS500ValorSTRetido
        {
            get { return icms500valorSTRetido; }
            set { icms500valorSTRetido = value; }
        }

        /// <summary>
        /// Retained FCP-ST fields of group 500, stored apart from the ST-retained base and value
        /// above.
        /// </summary>
        public string ICMS500BaseFCPRetidoST
        {
            get { return icms500FCPRetidoBCST; }
            set { icms500FCPRetidoBCST = value; }
        }

        public string ICMS500AliquotaFCPRetidoST
        {
            get { return icms500FCPRetidoAliquotaST; }
            set { icms500FCPRetidoAliquotaST = value; }
        }

        public string ICMS500ValorFCPRetidoST
        {
            get { return icms500FCPRetidovalorST; }
            set { icms500FCPRetidovalorST = value; }
        }

        /// <summary>
        /// Start of group 900. Its property names keep the short abbreviations of their fields
        /// after the group number, and each maps one-to-one to a field.
        /// </summary>
        public string ICMS900Origem
        {
            get { return icms900orig; }
            set { icms900orig = value; }
        }

        public string ICMS900CSOSN
        {
            get { return icms900csosn; }
            set { icms900csosn = value; }
        }

        public string ICMS900Modalidade
        {
            get { return icms900modBC; }
            set { icms900modBC = value; }
        }

        public string ICMS900BCICMS
        {
            get { return icms900BCICMS; }
            set { icms900BCICMS = value; }
        }

        /// <summary>
        /// Backed by icms900RedBC, which is a different field from icms900pRedBC behind
        /// ICMS900pRedBC. Writing one leaves the other unchanged.
        /// </summary>
        public string ICMS900RedBC
        {
            get { return icms900RedBC; }
            set { icms900RedBC = value; }
        }

        public string ICMS900pICMS
        {
            get { return icms900pICMS; }
            set { icms900pICMS = value; }
        }

        public string ICMS900vICMS
        {
            get { return icms900vICMS; }
            set { icms900vICMS = value; }
        }

        public string ICMS900modBCST
        {
            get { return icms900modBCST; }
            set { icms900modBCST = value; }
        }

        public string ICMS900pMVAST
        {
            get { return icms900pMVAST; }
            set { icms900pMVAST = value; }
        }

        public string ICMS900vBCST
        {
            get { return icms900vBCST; }
            set { icms900vBCST = value; }
        }

        public string ICMS900pICMSST
        {
            get { return icms900pICMSST; }
            set { icms900pICMSST = value; }
        }

        public string ICMS900vICMSST
        {
            get { return icms900vICMSST; }
            set { icms900vICMSST = value; }
        }

        /// <summary>
        /// The credit percentage and credit value are stored independently. The value is not
        /// computed from the percentage.
        /// </summary>
        public string ICMS900pCredSN
        {
            get { return icms900pCredSN; }
            set { icms900pCredSN = value; }
        }

        public string ICMS900vCredICMSSN
        {
            get { return icms900vCredICMSSN; }
            set { icms900vCredICMSSN = value; }
        }

        public string ICMS900pRedBCST
        {
            get { return icms900pRedBCST; }
            set { icms900pRedBCST = value; }
        }

        public string ICMS900vBCFCPST
        {
            get { return icms900vBCFCPST; }
            set { icms900vBCFCPST = value; }
        }

        public string ICMS900pFCPST
        {
            get { return icms900pFCPST; }
            set { icms900pFCPST = value; }
        }

        public string ICMS900vFCPST
        {
            get { return icms900vFCPST; }
            set { icms900vFCPST = value; }
        }

        /// <summary>
        /// Second reduction property of group 900, backed by icms900pRedBC. It can hold a different
        /// value from ICMS900RedBC at the same time.
        /// </summary>
        public string ICMS900pRedBC
        {
            get { return icms900pRedBC; }
            set { icms900pRedBC = value; }
        }

        /// <summary>
        /// PIS has two independent sets of four fields: one by base and rate, one by quantity. Each
        /// set has its own CST.
        /// </summary>
        public string CSTPIS
        {
            get { return cstpis; }
            set { cstpis = value; }
        }

        public string BaseCalculoPIS
        {
            get { return basepis; }
            set { basepis = value; }
        }

        public string AliquotaPIS
        {
            get { return aliquotapis; }
            set { aliquotapis = value; }
        }

        public string ValorPIS
        {
            get { return valorpis; }
            set { valorpis = value; }
        }

        /// <summary>
        /// Start of the quantity-based PIS set. Its CST is stored apart from CSTPIS, so the two may
        /// differ.
        /// </summary>
        public string CSTPISQtde
        {
            get { return cstpisqtde; }
            set { cstpisqtde = value; }
        }

        public string QuantidadePISQtde
        {
            get { return quantidadepisqtde; }
            set { quantidadepisqtde = value; }
        }

        public string AliquotaPISQtde
        {
            get { return aliquotapisqtde; }
            set { aliquotapisqtde = value; }
        }

        public string ValorPISQtde
        {
            get { return valorpisqtde; }
            set { valorpisqtde = value; }
        }

        /// <summary>
        /// COFINS mirrors PIS with the same two sets of four independent fields and two CST fields.
        /// </summary>
        public string CSTCOFINS
        {
            get { return cstcofins; }
            set { cstcofins = value; }
        }

        public string BaseCalculoCOFINS
        {
            get { return basecofins; }
            set { basecofins = value; }
        }

        public string AliquotaCOFINS
        {
            get { return aliquotacofins; }
            set { aliquotacofins = value; }
        }

        public string ValorCOFINS
        {
            get { return valorcofins; }
            set { valorcofins = value; }
        }

        public string CSTCOFINSQtde
        {
            get { return cstcofinsqtde; }
            set { cstcofinsqtde = value; }
        }

        /// <summary>
        /// Backed by quantidadecofins, which lacks the qtde suffix the other fields of this set
        /// have. It is still the quantity of the quantity-based COFINS set.
        /// </summary>
        public string QuantidadeCOFINSQtde
        {
            get { return quantidadecofins; }
            set { quantidadecofins = value; }
        }

        public string AliquotaCOFINSQtde
        {
            get { return aliquotacofinsqtde; }
            set { aliquotacofinsqtde = value; }
        }

        public string ValorCOFINSQtde
        {
            get { return valorcofinsqtde; }
            set { valorcofinsqtde = value; }
        }

        /// <summary>
        /// Item-level fields. The "" initializers mean an unset property reads as empty text rather
        /// than null, so calling Length or Trim on it cannot throw until a caller assigns null.
        /// </summary>
        private string numeroOrdem = "";
        private string descricaoProdutoServico = "";
        private string quantidadeComercial = "";
        private string unidadeComercial = "";
        private string valorNota = "";

        private string codigoProduto = "";
        private string codigoNCM = "";
        private string codigoExIPI = "";
        private string cfop = "";
        private string indicadorCompValortot = "";
        private string codigoEANComercial = "";
        private string codigoEANTributavel = "";
        private string unidadeTributavel = "";
        private string quantidadeTributavel = "";
        private string valorUnitarioComer = "";
        private string valorUnitarioTributacao = "";
        private string valorDesconto = "";
        private string outrasDespesasAcessorias = "";
        private string valorFrete = "";
        private string valorSeguro = "";

        /// <summary>
        /// ICMS storage begins with the item-level origin and tax code, followed by one block of
        /// fields per group number.
        /// </summary>
        private string origemMercadoria = "";
        private string codigoOperacaoTributacaoICMS = "";
        private string icms00orig = "";
        private string icms00modbc = "";
        private string icms00cst = "";
        private string icms00valorBaseCalculo = "";
        private string icms00aliquotanormal = "";
        private string icms00valoricmsnormal = "";
        private string icms00percentualfcp = "";
        private string icms00valorfcp = "";

        private string icms10orig = "";
        private string icms10modbc = "";
        private string icms10cst = "";
        private string icms10valorBaseCalculo = "";
        private string icms10aliquotanormal = "";
        private string icms10valoricmsnormal = "";
        private string icms10valorBaseCalculoST = "";
        private string icms10aliquotanormalST = "";
        private string icms10valoricmsnormalST = "";
        private string icms10percentualMVAST = "";
        private string icms10modbcST = "";
        private string icms10BCFCPRetidoST = "";
        private string icms10PercnFCPRetidoST = "";
        private string icms10ValorFCPRetidoST = "";

        private string icms20orig = "";
        private string icms20modbc = "";
        private string icms20cst = "";
        private string icms20valorBaseCalculo = "";
        private string icms20aliquotanormal = "";
        private string icms20valoricmsnormal = "";
        private string icms20valoricmsDesonerado = "";
        private string icms20precentualreducaoBC = "";
        private string icms20BaseCalculoFCP = "";
        /// <summary>
        /// The only field in this class behind two properties each, ICMS20PercentualFCP and
        /// ICMS20FCPPercentual; icms20valorFCP below is the other.
        /// </summary>
        private string icms20precentualFCP = "";
        private string icms20valorFCP = "";

        private string icms30orig = "";
        private string icms30cst = "";
        /// <summary>
        /// Group 30 declares only this modality field, and ICMS30ModalidadeBC reads and writes it.
        /// </summary>
        private string icms30modBCST = "";
        private string icms30percentualMVAICMSST = "";
        private string icms30precentualreducaoBCST = "";
        private string icms30valorBaseCalculoST = "";
        private string icms30aliquotanormalST = "";
        private string icms30valoricmsnormalST = "";
        private string icms30BCFCPRetidoST = "";
        private string icms30PercnFCPRetidoST = "";
        private string icms30ValorFCPRetidoST = "";

        private string icms51orig = "";
        private string icms51cst = "";
        private string icms51BCFCP = "";
        private string icms51Perc = "";
        private string icms51ValorFCP = "";

        /// <summary>
        /// The single set behind all ICMS40 properties.
        /// </summary>
        private string icms404150orig = "";
        private string icms404150cst = "";
        private string icms40415valorICMS = "";
        private string icms404150MotivoDesoneracao = "";
        private string icms404150valorICMSDesoneracao = "";

        private string icms60orig = "";
        private string icms60cst = "";
        private string icms60BCICMSSTRet = "";
        private string icm60AliquotaConsumidorFinal = "";
        private string icms60ValorICMSSTRet = "";
        private string icms60BCFCPRetidoAnterior = "";
        private string icms60PercentualFCPRetido = "";
        private string icms60ValorFCPRetido = "";
        private string icms60ValorICMSProprio = "";

        private string icms70orig = "";
        private string icms70cst = "";
        private string icms70modBC = "";
        private string icms70PercReducaoICMS = "";
        private string icms70BaseCalculo = "";
        private string icms70Aliquota = "";
        private string icms70Valor = "";
        private string icms70modBCST = "";
        private string icms70PercRedBCST = "";
        private string icms70BaseCalculoST = "";
        private string icms70AliquotaST = "";
        private string icms70ValorST = "";
        private string icms70BCFCPST = "";
        private string icms70PercentualFCPST = "";
        private string icms70ValorFCPST = "";

        private string icms90orig = "";
        private string icms90cst = "";
        private string icms90modBC = "";
        private string icms90BaseCalculo = "";
        private string icms90Aliquota = "";
        private string icms90Valor = "";
        private string icms90BCFCP = "";
        private string icms90PercentualFCP = "";
        private string icms90ValorFCP = "";
        private string icms90BCFCPST = "";
        private string icms90PercentualFCPST = "";
        private string icms90ValorFCPST = "";

        /// <summary>
        /// The two CSOSN groups with no values beyond origin and code.
        /// </summary>
        private string icms102orig = "";
        private string icms102csosn = "";

        private string icms101orig = "";
        private string icms101csosn = "";

        private string icms201orig = "";
        private string icms201csosn = "";
        private string icms201modBC = "";
        private string icms201MVAICMSST = "";
        private string icms201ReducaoBCST = "";
        private string icms201valorBCST = "";
        private string icms201AliquotaST = "";
        private string icms201valorST = "";
        private string icms201FCPBCST = "";
        private string icms201FCPAliquotaST = "";
        private string icms201FCPvalorST = "";

        private string icms500orig = "";
        private string icms500csosn = "";
        private string icms500valorBCSTRetido = "";
        private string icms500valorSTRetido = "";
        private string icms500FCPRetidoBCST = "";
        private string icms500FCPRetidoAliquotaST = "";
        private string icms500FCPRetidovalorST = "";

        private string icms900orig = "";
        private string icms900csosn = "";
        private string icms900modBC = "";
        private string icms900BCICMS = "";
        private string icms900RedBC = "";
        private string icms900pICMS = "";
        private string icms900vICMS = "";
        private string icms900modBCST = "";
        private string icms900pMVAST = "";
        private string icms900vBCST = "";
        private string icms900pICMSST = "";
        private string icms900vICMSST = "";
        private string icms900pCredSN = "";
        private string icms900vCredICMSSN = "";
        private string icms900pRedBCST = "";
        private string icms900vBCFCPST = "";
        private string icms900pFCPST = "";
        private string icms900vFCPST = "";
        private string icms900pRedBC = "";

        /// <summary>
        /// PIS fields, the base-and-rate set first and then the quantity set.
        /// </summary>
        private string cstpis = "";
        private string basepis = "";
        private string aliquotapis = "";
        private string valorpis = "";
        private string cstpisqtde = "";
        private string quantidadepisqtde = "";
        private string aliquotapisqtde = "";
        private string valorpisqtde = "";

        /// <summary>
        /// COFINS fields, in the same layout as PIS.
        /// </summary>
        private string cstcofins = "";
        private string basecofins = "";
        private string aliquotacofins = "";
        private string valorcofins = "";
        private string cstcofinsqtde = "";
        private string quantidadecofins = "";
        private string aliquotacofinsqtde = "";
        private string valorcofinsqtde = "";

        /// <summary>
        /// These nine fields have no initializer, so they start as null, not "". Reading IPIcEnq
        /// before a write returns null, and calling a member such as Length on that result throws
        /// NullReferenceException.
        /// </summary>
        private string ipicEnq;
        private string ipiclEnq;
        private string ipiCST;
        private string ipivBC;
        private string ipipIPI;
        private string ipivIPI;
        private string ipiqUnid;
        private string ipivUnid;
        /// <summary>
        /// Declared with the IPI fields and exposed as IPIvISSQN. Like them it starts as null.
        /// </summary>
        private string ipivISSQN;

        /// <summary>
        /// Returns null until set. String concatenation treats null as empty, so "x" + IPIcEnq
        /// gives "x", but any method call on the result throws.
        /// </summary>
        public string IPIcEnq
        {
            get { return ipicEnq; }
            set { ipicEnq = value; }
        }

        public string IPIclEnq
        {
            get { return ipiclEnq; }
            set { ipiclEnq = value; }
        }

        /// <summary>
        /// IPI CST, stored apart from the ICMS, PIS and COFINS CST fields. It starts as null.
        /// </summary>
        public string IPICST
        {
            get { return ipiCST; }
            set { ipiCST = value; }
        }

        /// <summary>
        /// The base, rate and value are not linked. Setting IPIvBC "100.00" and IPIpIPI "10.00"
        /// leaves IPIvIPI null until written.
        /// </summary>
        public string IPIvBC
        {
            get { return ipivBC; }
            set { ipivBC = value; }
        }

        public string IPIpIPI
        {
            get { return ipipIPI; }
            set { ipipIPI = value; }
        }

        public string IPIvIPI
        {
            get { return ipivIPI; }
            set { ipivIPI = value; }
        }

        /// <summary>
        /// Quantity and per-unit value for IPI, kept as text and null until set. They do not feed
        /// IPIvIPI.
        /// </summary>
        public string IPIqUnid
        {
            get { return ipiqUnid; }
            set { ipiqUnid = value; }
        }

        public string IPIvUnid
        {
            get { return ipivUnid; }
            set { ipivUnid = value; }
        }
        /// <summary>
        /// Backed by ipivISSQN. Like the other fields declared last, it reads null until assigned.
        /// </summary>
        public string IPIvISSQN
        {
            get { return ipivISSQN; }
            set { ipivISSQN = value; }
        }
    }
}
