/*
 * Defines the payroll tax model: a flag enum of tax kinds, apuração parameters, the guides it
 * produces, calculation bases, lines of the totals table, the result of a run and user
 * preferences. The static tests on Tributo check whether a value has any bit of a group.
 * GetLegendaApuracaoTributo, GetTipoDCTFWeb and TributoTotalizacao.GetTipoValor build on those
 * tests, so a value with bits from several groups goes to whichever group its method checks first.
 * The user preference types are marked for XML serialization, and UsuarioTributo is registered so
 * it can stand where a UsuarioeSocial is expected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
    /// <summary>Tipos de tributo da folha (combináveis).</summary>
    [Flags]
    public enum TipoTributo
    {
        /// <summary>
        /// Nenhum is 0, so every test of the form (tipo &amp; mask) != 0 is false for it. The other
        /// members are distinct powers of two, so a combination such as IRRF_NORMAL | FGTS_NORMAL
        /// (1 + 64 = 65) still shows each kind it holds.
        /// </summary>
        [Description("(Nenhum)")] Nenhum = 0,
        [Description("IRRF")] IRRF_NORMAL = 1,
        [Description("IRRF complementar")] IRRF_COMPLEMENTAR = 2,
        [Description("INSS (GPS)")] INSS_NORMAL = 4,
        [Description("INSS (GPS) complementar")] INSS_COMPLEMENTAR = 8,
        /// <summary>
        /// The DARFGPS members count as INSS in EhINSS and get the "DARF" label. In GetTipoDCTFWeb
        /// they map to Remuneracao.
        /// </summary>
        [Description("DARF previdenciário (DCTFWeb)")] DARFGPS_NORMAL = 16,
        [Description("DARF previdenciário complementar")] DARFGPS_COMPLEMENTAR = 32,
        [Description("FGTS")] FGTS_NORMAL = 64,
        [Description("FGTS complementar")] FGTS_COMPLEMENTAR = 128,
        [Description("CPRB")] CPRB_NORMAL = 256,
        [Description("PIS sobre folha")] PIS_NORMAL = 512,
        /// <summary>
        /// IRRF_FERIAS and IRRF_RESCISAO pass EhIRRF, but they are not in TributoApuracao.Completos
        /// or in GetTipoDCTFWeb's mask, so GetTipoDCTFWeb returns Nenhum for them.
        /// </summary>
        [Description("IRRF de férias")] IRRF_FERIAS = 1024,
        [Description("IRRF de rescisão")] IRRF_RESCISAO = 2048,
        /// <summary>
        /// INSS_RESCISAO passes EhINSS and is labelled "GPS". It is not part of Completos.
        /// </summary>
        [Description("INSS de rescisão")] INSS_RESCISAO = 4096,
        /// <summary>
        /// FGTS_RESCISORIO passes EhFGTS but is not in Completos, and EhTributoComplementar is
        /// false for it.
        /// </summary>
        [Description("FGTS rescisório")] FGTS_RESCISORIO = 8192
    }

    /// <summary>Tipo de declaração DCTFWeb de um movimento financeiro.</summary>
    public enum TipoDCTFWeb
    {
        /// <summary>
        /// Nenhum is the first member and so the default value, which means a new GuiaTributo
        /// starts with TipoDCTFWeb.Nenhum.
        /// </summary>
        Nenhum,
        [Description("Rendimentos pagos")] RendimentosPagos,
        [Description("Remuneração")] Remuneracao,
        [Description("Centro de custo")] CentroCusto
    }

    public enum TipoMotivoComplementar
    {
        [Description("(Nenhum)")] Nenhum,
        [Description("Acordo coletivo")] AcordoColetivo,
        [Description("Convenção coletiva")] ConvencaoColetiva,
        [Description("Dissídio")] Dissidio,
        [Description("Complemento do 13º salário")] Complemento13Salario
    }

    public enum TipoDARF
    {
        IRRF,
        CPRB,
        PISFolha
    }

    public enum TipoFGTS
    {
        FGTS,
        FGTSRescisao
    }

    public enum TipoGPS
    {
        Competencia,
        Complementar3563,
        DARF_GPS
    }

    public enum TipoGPSEmpresas
    {
        Nenhum
    }

    /// <summary>Uma apuração de tributos: competência, matriz e se rateia por centro de custo.</summary>
    [Serializable]
    public class Tributo : ICloneable
    {
        public uint Id { get; set; }
        public ChaveComposta Codigo { get; set; }
        public Competencia Competencia { get; set; }
        public string Empresa { get; set; } = string.Empty;
        public ushort IdMatriz { get; set; }
        public string Usuario { get; set; } = string.Empty;
        public bool GerarRateioCC { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. If ChaveComposta or Competencia are reference
        /// types, the clone and the original share those instances.
        /// </summary>
        public object Clone() => MemberwiseClone();

        /// <summary>
        /// True as soon as any IRRF bit is set, even in a combined value. For example, IRRF_FERIAS
        /// | FGTS_NORMAL (1024 + 64 = 1088) passes both EhIRRF and EhFGTS.
        /// </summary>
        public static bool EhIRRF(TipoTributo tipo) => (tipo & (TipoTributo.IRRF_NORMAL | TipoTributo.IRRF_COMPLEMENTAR | TipoTributo.IRRF_FERIAS | TipoTributo.IRRF_RESCISAO)) != 0;
        public static bool EhINSS(TipoTributo tipo) => (tipo & (TipoTributo.INSS_NORMAL | TipoTributo.INSS_COMPLEMENTAR | TipoTributo.DARFGPS_NORMAL | TipoTributo.DARFGPS_COMPLEMENTAR | TipoTributo.INSS_RESCISAO)) != 0;
        public static bool EhFGTS(TipoTributo tipo) => (tipo & (TipoTributo.FGTS_NORMAL | TipoTributo.FGTS_COMPLEMENTAR | TipoTributo.FGTS_RESCISORIO)) != 0;
        public static bool EhCPRB(TipoTributo tipo) => (tipo & TipoTributo.CPRB_NORMAL) != 0;
        public static bool EhPIS(TipoTributo tipo) => (tipo & TipoTributo.PIS_NORMAL) != 0;

        /// <summary>
        /// Only the four members named COMPLEMENTAR count here. The rescisão and férias kinds, CPRB
        /// and PIS are never complementary.
        /// </summary>
        public static bool EhTributoComplementar(TipoTributo tipo) =>
            (tipo & (TipoTributo.IRRF_COMPLEMENTAR | TipoTributo.INSS_COMPLEMENTAR | TipoTributo.DARFGPS_COMPLEMENTAR | TipoTributo.FGTS_COMPLEMENTAR)) != 0;

        /// <summary>Declaração DCTFWeb em que o tributo entra (Nenhum: fora dela).</summary>
        public static TipoDCTFWeb GetTipoDCTFWeb(TipoTributo tipo)
        {
            // IRRF is checked before DARFGPS, so a value that holds both, such as 1 | 16 = 17,
            // gives RendimentosPagos. INSS_NORMAL alone (4) matches neither test and gives Nenhum.
            if ((tipo & (TipoTributo.IRRF_NORMAL | TipoTributo.IRRF_COMPLEMENTAR)) != 0) return TipoDCTFWeb.RendimentosPagos;
            if ((tipo & (TipoTributo.DARFGPS_NORMAL | TipoTributo.DARFGPS_COMPLEMENTAR)) != 0) return TipoDCTFWeb.Remuneracao;
            return TipoDCTFWeb.Nenhum;
        }

        /// <summary>Nome da guia de um tipo de tributo, para mensagens e log.</summary>
        public static string GetLegendaApuracaoTributo(TipoTributo tipo)
        {
            // FGTS is checked first, so FGTS_NORMAL | INSS_NORMAL gets the FGTS label. The
            // DARF/GPS choice compares with ==, so a combined value such as DARFGPS_NORMAL |
            // INSS_NORMAL is labelled "GPS". Anything that is neither FGTS nor INSS falls through
            // to "DARF", including IRRF, CPRB, PIS and Nenhum.
            if (EhFGTS(tipo)) return "FGTS (" + EnumHelper.GetDescricao(tipo) + ")";
            if (EhINSS(tipo)) return (tipo == TipoTributo.DARFGPS_NORMAL || tipo == TipoTributo.DARFGPS_COMPLEMENTAR ? "DARF" : "GPS") + " (" + EnumHelper.GetDescricao(tipo) + ")";
            return "DARF (" + EnumHelper.GetDescricao(tipo) + ")";
        }

        /// <summary>Texto do log de operações.</summary>
        public override string ToString() => Codigo.ToString();
    }

    /// <summary>Filtro da lista de apurações.</summary>
    public class TributoFiltro
    {
        /// <summary>
        /// The defaults are the extreme competências, so a filter that is left untouched puts no
        /// bound on the period.
        /// </summary>
        public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;
        public Competencia CompetenciaFinal { get; set; } = Competencia.MaxValue;
        public bool IncluirFiliaisInativas { get; set; }
    }

    /// <summary>Parâmetros de uma geração de tributos.</summary>
    public class TributoApuracao
    {
        /// <summary>Tipos apurados em grupo (os demais são individuais).</summary>
        public const TipoTributo Completos = TipoTributo.IRRF_NORMAL | TipoTributo.IRRF_COMPLEMENTAR | TipoTributo.INSS_NORMAL | TipoTributo.INSS_COMPLEMENTAR
            | TipoTributo.DARFGPS_NORMAL | TipoTributo.DARFGPS_COMPLEMENTAR | TipoTributo.FGTS_NORMAL | TipoTributo.FGTS_COMPLEMENTAR | TipoTributo.CPRB_NORMAL | TipoTributo.PIS_NORMAL;

        /// <summary>
        /// The arrays start empty, not null, and each setter turns a null argument into an empty
        /// array. The copy constructor clones arrays that keep the same rule, so the Get methods
        /// return an array, never null.
        /// </summary>
        private uint[] funcionarios = new uint[0];
        private uint[] terceiros = new uint[0];
        private ushort[] filiais = new ushort[0];

        public TributoApuracao() { }

        /// <summary>
        /// Each array is cloned, so changing an element through one instance's getter does not
        /// affect the other instance. A null outro throws NullReferenceException on its first
        /// property read.
        /// </summary>
        public TributoApuracao(TributoApuracao outro)
        {
            Competencia = outro.Competencia;
            DataEmissao = outro.DataEmissao;
            DataPagamento = outro.DataPagamento;
            Tipo = outro.Tipo;
            GerarRateioCC = outro.GerarRateioCC;
            GerarRetencaoNF = outro.GerarRetencaoNF;
            Motivo = outro.Motivo;
            ReferenciaInicial = outro.ReferenciaInicial;
            ReferenciaFinal = outro.ReferenciaFinal;
            IdMatriz = outro.IdMatriz;
            funcionarios = (uint[])outro.funcionarios.Clone();
            terceiros = (uint[])outro.terceiros.Clone();
            filiais = (ushort[])outro.filiais.Clone();
        }

        public Competencia Competencia { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataPagamento { get; set; }
        public TipoTributo Tipo { get; set; }
        public bool GerarRateioCC { get; set; }
        public bool GerarRetencaoNF { get; set; }
        public TipoMotivoComplementar Motivo { get; set; }
        public Competencia ReferenciaInicial { get; set; }
        public Competencia ReferenciaFinal { get; set; }
        public ushort IdMatriz { get; set; }

        /// <summary>Empregados apurados (vazio: todos).</summary>
        public void SetFuncionarios(IEnumerable<uint> ids) => funcionarios = ids?.ToArray() ?? new uint[0];
        /// <summary>
        /// ToArray takes a snapshot of the sequence, so later changes to the caller's collection do
        /// not reach this instance.
        /// </summary>
        public void SetTerceiros(IEnumerable<uint> ids) => terceiros = ids?.ToArray() ?? new uint[0];
        public void SetFiliais(IEnumerable<ushort> ids) => filiais = ids?.ToArray() ?? new ushort[0];

        /// <summary>
        /// Returns the internal array itself, not a copy, so a caller that writes into it changes
        /// this instance.
        /// </summary>
        public uint[] GetFuncionarios() => funcionarios;
        public uint[] GetTerceiros() => terceiros;
        public ushort[] GetFiliais() => filiais;
    }

    /// <summary>Uma guia (DARF, GPS ou FGTS) de uma apuração, ou lançada à parte no financeiro.</summary>
    [Serializable]
    public class GuiaTributo : ICloneable
    {
        public uint Id { get; set; }
        public ChaveComposta Codigo { get; set; }
        /// <summary>Apuração que gerou a guia (0: movimento lançado fora da apuração).</summary>
        public uint IdTributo { get; set; }
        public TipoTributo Tipo { get; set; }
        public Competencia Competencia { get; set; }
        public ushort IdFilial { get; set; }
        public string CodigoReceita { get; set; } = string.Empty;
        public decimal ValorPrincipal { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorMulta { get; set; }
        /// <summary>
        /// Computed on every read from the three parts, not stored. For example, 100 + 2.50 + 20 =
        /// 122.50.
        /// </summary>
        public decimal ValorTotal => ValorPrincipal + ValorJuros + ValorMulta;
        public DateTime Emissao { get; set; }
        public DateTime Pagamento { get; set; }
        public TipoDCTFWeb TipoDCTFWeb { get; set; }
        /// <summary>Integrada ao Radar Financeiro.</summary>
        public bool Integrado { get; set; }
        /// <summary>Paga (baixada) no Radar Financeiro.</summary>
        public bool Baixado { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Base de cálculo de um tributo na folha (o que o cálculo da folha deixou).</summary>
    [Serializable]
    public class BaseTributo
    {
        public Competencia Competencia { get; set; }
        public ushort IdFilial { get; set; }
        public uint IdFuncionario { get; set; }
        public TipoTributo Tipo { get; set; }
        public string CodigoReceita { get; set; } = string.Empty;
        public decimal Valor { get; set; }
    }

    public enum TipoValorTotalizacao
    {
        [Description("IRRF")] IrrfComCodigo,
        [Description("INSS / DARF previdenciário")] INSS,
        [Description("FGTS")] FGTS,
        [Description("CPRB")] CPRB,
        [Description("PIS sobre folha")] PIS,
        [Description("Impostos parcelados com código")] ImpostosParceladosComCodigo,
        [Description("Impostos parcelados sem código")] ImpostosParceladosSemCodigo,
        [Description("Juros e multa com código")] JurosMultaComCodigo,
        [Description("Total")] Total
    }

    public enum TipoLinhaTotalizacao
    {
        Cabecalho,
        [Description("Totalizadores")] CabecalhoTotalizador,
        Agrupadora,
        Detalhe,
        Subtotal,
        Totalizador,
        [Description("Total geral")] TotalGeral
    }

    /// <summary>Uma linha do quadro de totais de uma apuração.</summary>
    public class TributoTotalizacao
    {
        public TipoLinhaTotalizacao TipoLinha { get; set; }
        /// <summary>
        /// Despite its name, this holds a totals group of type TipoValorTotalizacao, not a
        /// TipoTributo flag value.
        /// </summary>
        public TipoValorTotalizacao TipoTributo { get; set; }
        public decimal ValorPrincipal { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorMulta { get; set; }
        public decimal ValorTotal => ValorPrincipal + ValorJuros + ValorMulta;
        public DateTime Emissao { get; set; }
        public DateTime Pagamento { get; set; }

        /// <summary>Verdadeiro para uma linha de detalhe do grupo dado.</summary>
        public bool EhDetalhe(TipoValorTotalizacao tipo) => TipoLinha == TipoLinhaTotalizacao.Detalhe && TipoTributo == tipo;

        /// <summary>
        /// Groups are checked in the order IRRF, INSS, FGTS, CPRB, so a combined value goes to the
        /// first group it matches. Whatever matches none falls to PIS, including Nenhum (0).
        /// </summary>
        public static TipoValorTotalizacao GetTipoValor(TipoTributo tipo)
        {
            if (Objetos.Tributo.EhIRRF(tipo)) return TipoValorTotalizacao.IrrfComCodigo;
            if (Objetos.Tributo.EhINSS(tipo)) return TipoValorTotalizacao.INSS;
            if (Objetos.Tributo.EhFGTS(tipo)) return TipoValorTotalizacao.FGTS;
            if (Objetos.Tributo.EhCPRB(tipo)) return TipoValorTotalizacao.CPRB;
            return TipoValorTotalizacao.PIS;
        }
    }

    /// <summary>Resultado da geração de tributos de uma empresa.</summary>
    public class ResultadoApuracaoTributo
    {
        public AbreEmpresaResult Empresa { get; set; }
        public Tributo Tributo { get; set; }
        public bool Sucesso { get; set; }
        public OcorrenciaCollection Ocorrencias { get; } = new OcorrenciaCollection();
        /// <summary>Códigos das guias geradas, por tipo de tributo.</summary>
        public Dictionary<TipoTributo, List<ChaveComposta>> Valores { get; } = new Dictionary<TipoTributo, List<ChaveComposta>>();
        internal List<ushort> Filiais { get; } = new List<ushort>();

        /// <summary>
        /// Returns a copy, so outside callers cannot change the internal Filiais list through it.
        /// </summary>
        public ushort[] GetFiliais() => Filiais.ToArray();
    }

    /// <summary>Propriedades da folha da empresa que mudam a geração de tributos.</summary>
    [Serializable]
    public class PropriedadesFolha
    {
        public bool GerarDCTFWeb { get; set; }
        public bool MovimentoConsolidado { get; set; }
        /// <summary>
        /// This is the only property here that defaults to true. The other two start false.
        /// </summary>
        public bool CriticarPeriodoLancamentos { get; set; } = true;
    }

    public enum TipoUsuarioeSocial
    {
        Empresa,
        Tributo
    }

    /// <summary>Preferências do usuário para o eSocial/tributos nesta empresa.</summary>
    [Serializable]
    [XmlInclude(typeof(UsuarioTributo))]
    public class UsuarioeSocial
    {
        public string Usuario { get; set; } = string.Empty;
        public TipoUsuarioeSocial Tipo { get; set; }
        /// <summary>
        /// A new instance points to the restricted production environment until it is set
        /// otherwise.
        /// </summary>
        public WK.Radar.eSocial.Objetos.TipoIdentificacaoAmbiente Ambiente { get; set; } = WK.Radar.eSocial.Objetos.TipoIdentificacaoAmbiente.ProducaoRestrita;
        /// <summary>Versão do leiaute do eSocial (1.2 para S-1.2).</summary>
        public decimal VersaoLeiaute { get; set; } = 1.2m;
    }

    /// <summary>Empresas do escritório que o usuário vê na apuração de tributos.</summary>
    [Serializable]
    public class UsuarioTributo : UsuarioeSocial
    {
        /// <summary>
        /// The list starts non-null, so code that adds to Empresas on a new instance does not need
        /// a null check.
        /// </summary>
        public List<string> Empresas { get; set; } = new List<string>();
    }
}
