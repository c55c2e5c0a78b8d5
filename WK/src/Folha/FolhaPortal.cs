/*
 * Holds the payroll data shapes the employee portal reads: branch release settings, calculated
 * payroll events and totals, vacation calculations, third-party payments and yearly health-plan
 * amounts. It also holds filter objects and an ordering for vacations. Most classes are
 * [Serializable] property bags whose lists start empty, and several Get...() methods hand out
 * array copies of those lists. The filter classes keep the rule that an empty list means no
 * restriction, and FolhaFuncionarioInfoFiltro.Atende applies it to one InformacaoFolha at a time.
 * Derived values such as the net third-party payment and the dependent count are computed on read
 * and marked [XmlIgnore], so they are never stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Objetos.Enums
{
    /// <summary>Quantos dias antes do pagamento o recibo aparece no portal.</summary>
    public enum TipoDiasAnterioresPagamento : short
    {
        /// <summary>
        /// The values skip 4: the set is 0, 1, 2, 3 and 5, so a stored short of 4 casts to a value
        /// that matches no named member.
        /// </summary>
        NaoConsiderar = 0,
        UmDia = 1,
        DoisDias = 2,
        TresDias = 3,
        CincoDias = 5
    }
}

namespace WK.Radar.Folha.Objetos
{
    using WK.Radar.Objetos.Enums;

    public enum TipoCentralizacao { Filial, Matriz, Origem }

    /// <summary>Dados da filial na folha.</summary>
    [Serializable]
    public class FilialFolha
    {
        /// <summary>
        /// The three choices are Filial, Matriz and Origem, and a new instance starts at Filial,
        /// the enum's zero value.
        /// </summary>
        public TipoCentralizacao TipoCentralizacaoDIRF { get; set; }
    }

    /// <summary>O que a filial libera no portal para a folha, e como.</summary>
    [Serializable]
    public class PermissoesFilialFolha
    {
        public ushort Id { get; set; }
        public bool LiberadoComprovante { get; set; }
        public bool LiberadoRecibo { get; set; }
        public bool LiberadoDadosPessoais { get; set; }
        public bool LiberadoDocumentos { get; set; }
        public bool LiberadoEndereco { get; set; }
        public bool LiberadoDependentes { get; set; }
        public bool LiberadoFerias { get; set; }
        public bool LiberadoComprovanteCI { get; set; }
        public bool LiberadoReciboCI { get; set; }
        /// <summary>Primeiro ano de comprovante de rendimentos que se vê.</summary>
        public ushort DataVisualizacaoComprovantes { get; set; }
        /// <summary>
        /// Both month-year cutoffs start at MesAno.MinValue instead of the type's default value,
        /// while DataVisualizacaoComprovantes above is a plain year number that starts at 0.
        /// </summary>
        public MesAno DataVisualizacaoRecibos { get; set; } = MesAno.MinValue;
        public MesAno DataVisualizacaoRecibosCI { get; set; } = MesAno.MinValue;
        /// <summary>
        /// The release settings repeat in three groups: payslips (no suffix), the CI variants and
        /// vacations. Each group has its own days-before-payment choice and Saturday flag, and
        /// changing one group leaves the others untouched.
        /// </summary>
        public TipoDiasAnterioresPagamento DiasAnterioresPagamento { get; set; }
        public bool DesconsiderarSabadoDiaUtil { get; set; }
        public bool EfetuarLiberacaoCalculos { get; set; }
        public TipoDiasAnterioresPagamento DiasAnterioresPagamentoCI { get; set; }
        public bool DesconsiderarSabadoDiaUtilCI { get; set; }
        public byte QuantidadePeriodoFerias { get; set; }
        public bool EfetuarLiberacaoFerias { get; set; }
        public TipoDiasAnterioresPagamento DiasAnterioresPagamentoFerias { get; set; }
        public bool DesconsiderarSabadoDiaUtilFerias { get; set; }
        /// <summary>
        /// The three print-layout names start as empty strings, so they are not null on a fresh
        /// instance.
        /// </summary>
        public string LeiauteImpressaoWeb { get; set; } = string.Empty;
        public string LeiauteImpressaoWebFerias { get; set; } = string.Empty;
        public string LeiauteRPCIImpressaoWeb { get; set; } = string.Empty;
    }

    public enum TipoEvento { Provento, ProventoNaoSoma, Desconto, Informativo }

    /// <summary>Evento da folha (verba) vigente numa competência.</summary>
    [Serializable]
    public class EventoFolha
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public TipoEvento Tipo { get; set; }
    }

    [Serializable]
    public class EventoCalculado
    {
        /// <summary>
        /// Refers to an event by a ushort id and carries the reference quantity next to the
        /// computed amount.
        /// </summary>
        public ushort IdEvento { get; set; }
        public decimal Referencia { get; set; }
        public decimal ValorCalculado { get; set; }
    }

    /// <summary>A folha de um empregado num cálculo: eventos, totais e mensagem.</summary>
    [Serializable]
    public class FolhaFuncionario
    {
        public uint IdCalculo { get; set; }
        public uint IdFuncionario { get; set; }
        public Competencia Competencia { get; set; }
        public TipoFolha TipoFolha { get; set; }
        public DateTime DataPagamento { get; set; }
        public string Mensagem { get; set; } = string.Empty;
        /// <summary>
        /// Both start non-null, so a newly built sheet can be filled with Eventos.Add without a
        /// null check, though a setter can still replace them.
        /// </summary>
        public List<EventoCalculado> Eventos { get; set; } = new List<EventoCalculado>();
        public TotalizadorFolha Totalizador { get; set; } = new TotalizadorFolha();

        /// <summary>
        /// Returns a new array on each call: adding or removing items in it leaves Eventos
        /// unchanged, though the EventoCalculado objects themselves are shared.
        /// </summary>
        public EventoCalculado[] GetEventosCalculados() => Eventos.ToArray();
    }

    /// <summary>Bases e valores totalizados da folha.</summary>
    [Serializable]
    public class TotalizadorFolha
    {
        /// <summary>
        /// The total INSS base sits next to separate bases for each kind of pay. The class does no
        /// arithmetic, so whatever fills it must keep them consistent.
        /// </summary>
        public decimal BaseINSS { get; set; }
        public decimal BaseINSS_Mensal { get; set; }
        public decimal BaseINSS_13 { get; set; }
        public decimal BaseINSS_Ferias { get; set; }
        public decimal BaseINSS_FeriasDevolucao { get; set; }
        public decimal BaseINSS_Rescisao { get; set; }
        public decimal AcumuladoFGTS { get; set; }
        public decimal ValorFGTS { get; set; }
        public decimal BaseIRRF { get; set; }
        public decimal AliquotaIRRF { get; set; }
    }

    public enum TipoInformacaoFolha { Provento, Horista, Desconto }

    public enum TipoValorInformacaoFolha { ValorCalculado, ValorConsiderado }

    /// <summary>Uma informação lançada na folha do empregado (valor calculado e considerado).</summary>
    [Serializable]
    public class InformacaoFolha
    {
        public uint IdCalculo { get; set; }
        public uint IdFuncionario { get; set; }
        public Competencia Competencia { get; set; }
        public TipoInformacaoFolha Tipo { get; set; }
        public decimal ValorCalculado { get; set; }
        public decimal ValorConsiderado { get; set; }

        /// <summary>
        /// Any tipo other than ValorConsiderado yields ValorCalculado. With ValorCalculado 100 and
        /// ValorConsiderado 80, asking for ValorConsiderado gives 80 and asking for ValorCalculado
        /// gives 100.
        /// </summary>
        public decimal GetSomaTipoValor(TipoValorInformacaoFolha tipo) => tipo == TipoValorInformacaoFolha.ValorConsiderado ? ValorConsiderado : ValorCalculado;
    }

    public class FolhaFuncionarioInfoFiltro
    {
        /// <summary>
        /// Each list is an empty-means-all test in Atende. The lists are get-only, so callers fill
        /// them through the Adiciona methods or Add.
        /// </summary>
        public List<uint> Calculos { get; } = new List<uint>();
        public List<uint> Funcionarios { get; } = new List<uint>();
        public List<TipoInformacaoFolha> Tipos { get; } = new List<TipoInformacaoFolha>();
        /// <summary>
        /// The defaults span the whole Competencia range, so unless changed the period test in
        /// Atende passes for every competency, and both ends are inclusive.
        /// </summary>
        public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;
        public Competencia CompetenciaFinal { get; set; } = Competencia.MaxValue;

        /// <summary>
        /// Duplicates are accepted; they do not change the result of Atende and only make Contains
        /// scan longer.
        /// </summary>
        public void AdicionaCalculo(uint id) => Calculos.Add(id);
        public void AdicionaFuncionario(uint id) => Funcionarios.Add(id);
        public void AdicionaTipoInformacao(TipoInformacaoFolha tipo) => Tipos.Add(tipo);

        /// <summary>
        /// All four tests must hold. With Calculos {7}, Funcionarios empty and Tipos {Desconto}, an
        /// item with IdCalculo 7, any employee and Tipo Desconto passes, while one with Tipo
        /// Provento fails. If CompetenciaInicial is later than CompetenciaFinal, nothing passes.
        /// </summary>
        public bool Atende(InformacaoFolha i) =>
            (Calculos.Count == 0 || Calculos.Contains(i.IdCalculo)) &&
            (Funcionarios.Count == 0 || Funcionarios.Contains(i.IdFuncionario)) &&
            (Tipos.Count == 0 || Tipos.Contains(i.Tipo)) &&
            i.Competencia >= CompetenciaInicial && i.Competencia <= CompetenciaFinal;
    }

    public enum TipoSalario
    {
        Mensalista,
        Horista,
        VencimentoMaisOutrosSalarios
    }

    /// <summary>O salário que serve de base ao cálculo.</summary>
    public class SalarioBase
    {
        public TipoSalario TipoSalario { get; set; }
        public decimal ValorSalario { get; set; }
    }

    public enum Parentesco
    {
        [Description("Filho(a)")] Filho,
        [Description("Cônjuge")] Conjuge,
        [Description("Pai/Mãe")] Pais,
        [Description("Outro")] Outro
    }

    [Serializable]
    public class Dependente
    {
        public uint Id { get; set; }
        public string Nome { get; set; } = string.Empty;
        public string CPF { get; set; } = string.Empty;
        public DateTime DataNascimento { get; set; }
        public Parentesco Parentesco { get; set; }
        public Sexo Sexo { get; set; }
        public uint IdMunicipio { get; set; }
        public EstadoCivil EstadoCivil { get; set; }
        public GrauInstrucao TipoGrauInstrucao { get; set; }
        public string NomeCartorio { get; set; } = string.Empty;
        public string CertidaoNascimento { get; set; } = string.Empty;
        public string NumeroLivro { get; set; } = string.Empty;
        public DateTime DataEntregaCertidao { get; set; }
        public string MatriculaNascimento { get; set; } = string.Empty;

        /// <summary>"Nome (CPF: ...) - parentesco, nascido em ..." para o comprovante do ano.</summary>
        public string GetDescricaoDependente(DateTime referencia)
        {
            // The CPF goes through FormataCPF and the birth date uses the dd/MM/yyyy pattern, so 5
            // March 2010 prints as 05/03/2010 where the culture's date separator is a slash.
            return $"{Nome} (CPF: {WK.Core.Helper.InscricaoHelper.FormataCPF(CPF)}) - {Parentesco.GetDescricao()}, nascido em {DataNascimento:dd/MM/yyyy}";
        }
    }

    /// <summary>Cálculo de férias de um período aquisitivo.</summary>
    [Serializable]
    public class CalculoFerias
    {
        public uint IdCalculo { get; set; }
        public uint IdFeriasColetivas { get; set; }
        public bool LiberarRadarWeb { get; set; }
        public DateTime DataPagamento { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataTermino { get; set; }
        public DateTime DataRetorno { get; set; }
        public DateTime DataInicioAbonoPecuniario { get; set; }
        public DateTime DataTerminoAbonoPecuniario { get; set; }
        public decimal ValorBruto { get; set; }
        public decimal ValorDescontos { get; set; }
    }

    /// <summary>
    /// Férias de um empregado num período aquisitivo (ou, sem empregado, as férias coletivas
    /// originais, que dizem se os cálculos ligados a elas estão liberados no portal).
    /// </summary>
    [Serializable]
    public class FeriasIndividual
    {
        public uint Id { get; set; }
        public uint IdFuncionario { get; set; }
        /// <summary>
        /// Each vacation period keeps its own release flag, and each CalculoFerias in Calculos has
        /// one too.
        /// </summary>
        public bool LiberarRadarWeb { get; set; }
        public DateTime InicioAquisicao { get; set; }
        public DateTime TerminoAquisicao { get; set; }
        public DateTime InicioConcessao { get; set; }
        public DateTime TerminoConcessao { get; set; }
        public List<CalculoFerias> Calculos { get; set; } = new List<CalculoFerias>();

        /// <summary>
        /// Returns a fresh array, so changing its length leaves Calculos unchanged, while the
        /// CalculoFerias objects are shared.
        /// </summary>
        public CalculoFerias[] GetCalculosFerias() => Calculos.ToArray();
    }

    public class FeriasFiltro
    {
        /// <summary>
        /// Nested in FeriasFiltro, so outside code names it FeriasFiltro.TipoPeriodoFerias, and a
        /// new filter starts at Periodo, the zero value.
        /// </summary>
        public enum TipoPeriodoFerias { Periodo, Gozo, Pagamento }

        public TipoPeriodoFerias TipoPeriodoFiltro { get; set; }
        public List<uint> Funcionarios { get; } = new List<uint>();

        public void AdicionaFuncionario(uint id) => Funcionarios.Add(id);
    }

    /// <summary>Código do pagamento de terceiro: competência e sequência.</summary>
    [Serializable]
    public class CodigoPagtoTerceiro
    {
        public MesAno MesAno { get; set; }
        public ushort Sequencia { get; set; }
    }

    /// <summary>Pagamento a terceiro (RPCI) numa filial.</summary>
    [Serializable]
    public class PagtoTerceiro
    {
        public uint Id { get; set; }
        public ushort IdTerceiro { get; set; }
        public ushort IdFilial { get; set; }
        /// <summary>
        /// Starts as an empty code object rather than null.
        /// </summary>
        public CodigoPagtoTerceiro Codigo { get; set; } = new CodigoPagtoTerceiro();
        public DateTime DataPagamento { get; set; }
        public string Servico { get; set; } = string.Empty;
        public decimal ValorBruto { get; set; }
        public decimal ValorINSS { get; set; }
        public decimal ValorIRRF { get; set; }
        /// <summary>
        /// Computed on every read and left out of XML serialization, so it cannot drift from the
        /// stored amounts: gross 1000, INSS 110 and IRRF 15 give 875. The result can be negative
        /// when deductions exceed the gross.
        /// </summary>
        [XmlIgnore] public decimal ValorLiquido => ValorBruto - ValorINSS - ValorIRRF;
    }

    public class PagtoTerceiroFiltro
    {
        public DateTime DataPagtoInicial { get; set; }
        /// <summary>
        /// With DataPagtoInicial at its default DateTime.MinValue and this at MaxValue, a new
        /// filter covers every payment date until it is narrowed.
        /// </summary>
        public DateTime DataPagtoFinal { get; set; } = DateTime.MaxValue;
        public TipoTerceiro TipoTerceiro { get; set; }
        public ushort IdFilial { get; set; }
        public List<ushort> IdsTerceiros { get; set; } = new List<ushort>();
    }

    /// <summary>Lançamentos anuais de plano de saúde de um empregado, por operadora.</summary>
    [Serializable]
    public class LctoPlanoSaude
    {
        public ushort Ano { get; set; }
        public uint IdFuncionario { get; set; }
        /// <summary>
        /// GetValoresTerceiro reduces only the stored CnpjOperadora to letters and digits, so the
        /// cnpj passed in must already be in that form. If two entries match the same operator the
        /// first wins, and if none match it returns null.
        /// </summary>
        public List<ValoresTerceiroPlanoSaude> Valores { get; set; } = new List<ValoresTerceiroPlanoSaude>();

        /// <summary>Os valores da operadora de CNPJ dado (só letras e dígitos), ou nulo.</summary>
        public ValoresTerceiroPlanoSaude GetValoresTerceiro(string cnpj) => Valores.FirstOrDefault(v => v.CnpjOperadora.OnlySimpleLettersAndNumbers() == cnpj);
    }

    /// <summary>Valores de uma operadora no ano: do titular e, mês a mês, de cada dependente.</summary>
    [Serializable]
    public class ValoresTerceiroPlanoSaude
    {
        public string CnpjOperadora { get; set; } = string.Empty;
        public decimal ValorTitular { get; set; }
        public List<ValoresDependentesMes> Meses { get; set; } = new List<ValoresDependentesMes>();

        /// <summary>
        /// Counts distinct dependent ids across all months: January with ids 1 and 2 and February
        /// with ids 2 and 3 give 3. It is recomputed on each read and not serialized.
        /// </summary>
        [XmlIgnore] public int TotalDependentes => Meses.SelectMany(m => m.Valores).Select(v => v.Id).Distinct().Count();

        /// <summary>Os valores dos dependentes por mês (um mês sem lançamento vem vazio).</summary>
        [XmlIgnore] public IndiceMes ValoresDependentes => new IndiceMes(this);

        /// <summary>
        /// ValoresDependentes builds a new IndiceMes on every access. The index keeps only a
        /// reference to its owner, so each lookup reads the current Meses list.
        /// </summary>
        public class IndiceMes
        {
            private readonly ValoresTerceiroPlanoSaude dono;
            internal IndiceMes(ValoresTerceiroPlanoSaude dono) { this.dono = dono; }
            /// <summary>
            /// Returns the first stored month that matches. For a missing month it returns a fresh
            /// empty ValoresDependentesMes that is not added to Meses, so values added to it are
            /// lost. With only March stored, [April] yields an April entry with no values.
            /// </summary>
            public ValoresDependentesMes this[Mes mes] => dono.Meses.FirstOrDefault(m => m.Mes == mes) ?? new ValoresDependentesMes { Mes = mes };
        }
    }

    [Serializable]
    public class ValoresDependentesMes
    {
        public Mes Mes { get; set; }
        public List<ValorDependentePlanoSaude> Valores { get; set; } = new List<ValorDependentePlanoSaude>();
    }

    [Serializable]
    public class ValorDependentePlanoSaude
    {
        public uint Id { get; set; }
        public decimal Valor { get; set; }
    }
}

namespace WK.Radar.Folha.Objetos.Comparers
{
    /// <summary>Ordena férias pelo início do período aquisitivo.</summary>
    public class FeriasIndividualComparer : IComparer<FeriasIndividual>, IComparer
    {
        private readonly TipoOrdenacao ordenacao;

        public FeriasIndividualComparer(TipoOrdenacao ordenacao)
        {
            this.ordenacao = ordenacao;
        }

        /// <summary>
        /// Orders by InicioAquisicao only, so two periods starting on the same day compare as
        /// equal, and a null argument throws NullReferenceException.
        /// </summary>
        public int Compare(FeriasIndividual x, FeriasIndividual y)
        {
            int r = x.InicioAquisicao.CompareTo(y.InicioAquisicao);
            // Decrescente flips the sign; any other TipoOrdenacao value sorts ascending.
            return ordenacao == TipoOrdenacao.Decrescente ? -r : r;
        }

        /// <summary>
        /// Lets the comparer serve non-generic sorts such as ArrayList.Sort; an argument that is
        /// not a FeriasIndividual throws InvalidCastException.
        /// </summary>
        int IComparer.Compare(object x, object y) => Compare((FeriasIndividual)x, (FeriasIndividual)y);
    }
}

namespace WK.Radar.Objetos
{
    using WK.Radar.Folha.Objetos;

    public partial class FuncionarioFolhaInformacaoAdicional
    {
        /// <summary>Para a leitura do armazém.</summary>
        public FuncionarioFolhaInformacaoAdicional() { }

        public TipoSalario TipoSalario { get; set; }
        public decimal Salario { get; set; }
        /// <summary>
        /// Starts empty, so reading dependents works on an instance built by the parameterless
        /// constructor.
        /// </summary>
        public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

        public Dependente[] GetDependentes() => Dependentes.ToArray();
        /// <summary>
        /// Returns the first dependent with the given id, or null when none matches.
        /// </summary>
        public Dependente GetDependente(uint id) => Dependentes.FirstOrDefault(d => d.Id == id);
    }
}
