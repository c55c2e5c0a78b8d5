// Stand-in for the ERP core's payroll engine (cálculo da folha, férias, DIRF; not here): the portal
// reads the results that the payroll left in the local store (ArmazemRadar), by these plain rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Folha.Biz
{
    /// <summary>
    /// Branch and payroll-permission lookups. Each lookup returns null when nothing matches,
    /// because every query ends in FirstOrDefault.
    /// </summary>
    public class FilialFolhaBiz : BizBase
    {
        public FilialFolhaBiz() { }
        public FilialFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>A filial; sem filial (0, o contribuinte individual), a matriz.</summary>
        public Filial Le(ushort idFilial) => idFilial == 0 ? Dados.Filiais.FirstOrDefault(f => f.IdMatriz == f.Id) : Dados.Filiais.FirstOrDefault(f => f.Id == idFilial);

        /// <summary>
        /// Uses this instance's Empresa. The two-argument overload can instead read another
        /// company's store.
        /// </summary>
        public PermissoesFilialFolha LePermissoes(ushort idFilial) => LePermissoes(Empresa, idFilial);

        /// <summary>
        /// As permissões da filial; sem filial (0, o contribuinte individual, que não é de uma
        /// filial), as da matriz.
        /// </summary>
        public PermissoesFilialFolha LePermissoes(AbreEmpresaResult empresa, ushort idFilial)
        {
            // Reads the store of the company passed in, not this instance's Dados, so callers can
            // query a company other than the one this object was built with.
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            // The matriz is the branch whose IdMatriz equals its own Id. If no such branch exists,
            // idFilial stays 0 and the permission lookup searches for Id 0.
            if (idFilial == 0) idFilial = dados.Filiais.FirstOrDefault(f => f.IdMatriz == f.Id)?.Id ?? 0;
            return dados.PermissoesFolha.FirstOrDefault(p => p.Id == idFilial);
        }

        /// <summary>As permissões das filiais (só as ativas quando a empresa foi aberta assim).</summary>
        public PermissoesFilialFolha[] BuscaPermissoes()
        {
            // When the company was not opened with BuscarFiliaisAtivas, the OR lets every branch
            // through. The HashSet makes each permission check a constant-time lookup.
            var ativas = new HashSet<ushort>(Dados.Filiais.Where(f => f.Ativa || !Empresa.BuscarFiliaisAtivas).Select(f => f.Id));
            // Permissions whose Id matches no branch in the set are dropped.
            return Dados.PermissoesFolha.Where(p => ativas.Contains(p.Id)).ToArray();
        }
    }

    public class EventoBiz : BizBase
    {
        public EventoBiz() { }
        public EventoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// Delegates to LeWeb with this instance's Empresa.
        /// </summary>
        public EventoFolha Le(ushort id, Competencia competencia) => LeWeb(Empresa, id, competencia);

        public EventoFolha LeWeb(AbreEmpresaResult empresa, ushort id, Competencia competencia)
        {
            // The event is found by Id alone; the competence argument plays no part in the lookup.
            var e = ArmazemRadar.Dados(empresa.Empresa).Eventos.FirstOrDefault(x => x.Id == id);
            // A missing event throws a consistency exception for the screen instead of returning
            // null.
            if (e == null) throw new WKConsistenciaException($"Evento {id} não encontrado.");
            return e;
        }
    }

    public class FolhaFuncionarioBiz : BizBase
    {
        public FolhaFuncionarioBiz() { }
        public FolhaFuncionarioBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public FolhaFuncionario LeWeb(AbreEmpresaResult empresa, uint idFuncionario, Calculo calculo)
        {
            // Both the employee and the calculation Id must match. Only calculo.Id is read from
            // the calculation.
            var folha = ArmazemRadar.Dados(empresa.Empresa).Folhas.FirstOrDefault(f => f.IdFuncionario == idFuncionario && f.IdCalculo == calculo.Id);
            if (folha == null) throw new WKConsistenciaException("Folha do empregado não encontrada no cálculo.");
            return folha;
        }

        /// <summary>
        /// Returns the totalizer stored on the folha; considerarTodos and tipoFolha do not change
        /// the result.
        /// </summary>
        public TotalizadorFolha GetTotalizadorFolha(FolhaFuncionario folha, bool considerarTodos, TipoFolha tipoFolha) => folha.Totalizador;

        /// <summary>
        /// Each stored entry is kept when the filter's Atende predicate accepts it.
        /// </summary>
        public InformacaoFolha[] BuscaInformacoesFolha(FolhaFuncionarioInfoFiltro filtro) => Dados.InformacoesFolha.Where(filtro.Atende).ToArray();
    }

    public class FeriasBiz : BizBase
    {
        public FeriasBiz() { }
        public FeriasBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// An empty Funcionarios list selects every vacation record; otherwise only records of the
        /// listed employees are returned.
        /// </summary>
        public FeriasIndividual[] Busca(FeriasFiltro filtro) => Dados.Ferias.Where(f => filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(f.IdFuncionario)).ToArray();

        /// <summary>Férias pelo Id (as coletivas originais inclusive).</summary>
        public FeriasIndividual Le(uint id)
        {
            // Looks at Id only, so any employee's record is returned, the original collective
            // vacations included.
            var f = Dados.Ferias.FirstOrDefault(x => x.Id == id);
            if (f == null) throw new WKConsistenciaException($"Férias {id} não encontradas.");
            return f;
        }

        /// <summary>As férias do empregado pelo Id; exceção quando não são dele.</summary>
        public FeriasIndividual Le(uint idFuncionario, uint id)
        {
            // The record must match both the Id and the employee. A record that exists but belongs
            // to someone else gives the same "not found" message.
            var f = Dados.Ferias.FirstOrDefault(x => x.Id == id && x.IdFuncionario == idFuncionario);
            if (f == null) throw new WKConsistenciaException($"Férias {id} não encontradas.");
            return f;
        }
    }

    public class PagtoTerceiroBiz : BizBase
    {
        public PagtoTerceiroBiz() { }
        public PagtoTerceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public PagtoTerceiro Le(uint id)
        {
            // A missing payment throws a consistency exception rather than returning null.
            var p = Dados.PagtosTerceiros.FirstOrDefault(x => x.Id == id);
            if (p == null) throw new WKConsistenciaException($"Pagamento {id} não encontrado.");
            return p;
        }

        public PagtoTerceiro[] Busca(PagtoTerceiroFiltro filtro)
        {
            // Indexes third parties by Id for the type check below. ToDictionary throws
            // ArgumentException if two third parties share an Id.
            var terceiros = Dados.Terceiros.ToDictionary(t => t.Id);
            // Both date bounds are inclusive. IdFilial 0 means every branch, and a null or empty
            // IdsTerceiros means every third party. Payments whose third party is missing from the
            // store, or whose type differs from the filter's TipoTerceiro, are dropped. The result
            // is ordered by payment date, and OrderBy is stable, so same-day payments keep store
            // order.
            return Dados.PagtosTerceiros
                .Where(p => p.DataPagamento >= filtro.DataPagtoInicial && p.DataPagamento <= filtro.DataPagtoFinal)
                .Where(p => filtro.IdFilial == 0 || p.IdFilial == filtro.IdFilial)
                .Where(p => filtro.IdsTerceiros == null || filtro.IdsTerceiros.Count == 0 || filtro.IdsTerceiros.Contains(p.IdTerceiro))
                .Where(p => terceiros.TryGetValue(p.IdTerceiro, out var t) && t.TipoTerceiro == filtro.TipoTerceiro)
                .OrderBy(p => p.DataPagamento).ToArray();
        }
    }
}

namespace WK.Radar.Folha.Biz.Helpers
{
    using WK.Radar.Folha.Biz;

    /// <summary>O salário base do empregado para um cálculo.</summary>
    public class FuncionarioFolhaHelper
    {
        private readonly AbreEmpresaResult empresa;

        public FuncionarioFolhaHelper(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        /// <summary>
        /// Only the two values on info are used; the calculation argument is not consulted.
        /// </summary>
        public SalarioBase GetSalarioBaseCalculo(FuncionarioFolhaInformacaoAdicional info, Calculo calculo)
        {
            // No additional information yields a SalarioBase with default values instead of null.
            if (info == null) return new SalarioBase();
            return new SalarioBase { TipoSalario = info.TipoSalario, ValorSalario = info.Salario };
        }
    }

    /// <summary>As subempresas (matriz e filiais) e quem centraliza a DIRF de cada uma.</summary>
    public class EmpresaHierarquiaHelper
    {
        private readonly AbreEmpresaResult empresa;

        public EmpresaHierarquiaHelper(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        /// <summary>
        /// Matriz and DIRFCentralizadora are filled by GetSubEmpresaPorIdFilial.
        /// </summary>
        public class SubEmpresas
        {
            public Filial Matriz { get; set; }
            public Filial DIRFCentralizadora { get; set; }
        }

        /// <summary>A subempresa da filial: a matriz dela, que centraliza a DIRF.</summary>
        public SubEmpresas GetSubEmpresaPorIdFilial(ushort idFilial)
        {
            var filiais = ArmazemRadar.Dados(empresa.Empresa).Filiais;
            var filial = filiais.FirstOrDefault(f => f.Id == idFilial);
            // An unknown branch gives a null matriz. A branch that is its own matriz (IdMatriz
            // equal to Id) returns itself.
            var matriz = filial == null ? null : filiais.FirstOrDefault(f => f.Id == filial.IdMatriz);
            // Both properties receive the same matriz object, so the matriz is also reported as
            // the DIRF centralizer.
            return new SubEmpresas { Matriz = matriz, DIRFCentralizadora = matriz };
        }
    }
}

namespace WK.Radar.Folha.Objetos.DIRF
{
    /// <summary>Filtro da DIRF e do comprovante de rendimentos.</summary>
    public class FiltroDIRF
    {
        public bool ApenasFuncionariosDIRF { get; set; }
        public bool GerarValoresContribuintes { get; set; }
        public uint IdResponsavel { get; set; }
        public bool MultiEmpresa { get; set; }
        public bool OrdenarPorCPF { get; set; }
        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }
        public bool EhRadarWeb { get; set; }
        /// <summary>
        /// Compared with ComprovanteRendimentos.AnoCalendario by the receipt loaders and by
        /// DocumentoComprovanteRendimento.Busca.
        /// </summary>
        public ushort AnoCalendario { get; set; }
        /// <summary>
        /// Starts as an empty array, so the Contains checks in DocumentoComprovanteRendimento.Busca
        /// run without a null check and match no employee until ids are set.
        /// </summary>
        public uint[] IdsSelecionados { get; set; } = new uint[0];
        /// <summary>
        /// Ids of selected third parties. Receipt queries compare them with the beneficiary's uint
        /// Id cast to ushort.
        /// </summary>
        public List<ushort> Terceiros { get; set; } = new List<ushort>();
    }

    [Serializable]
    public class Beneficiario
    {
        /// <summary>Id do empregado, ou do terceiro quando Terceiro.</summary>
        public uint Id { get; set; }
        /// <summary>
        /// Selects which id space Id belongs to. BeneficiarioKey puts this flag in bit 32, so
        /// employee 5 and third party 5 get different keys.
        /// </summary>
        public bool Terceiro { get; set; }
        public string CPF { get; set; } = string.Empty;
        public string Nome { get; set; } = string.Empty;
    }

    [Serializable]
    public class PensaoAlimenticiaDependente
    {
        public string Descricao { get; set; } = string.Empty;
        public decimal Valor { get; set; }
    }

    /// <summary>Os valores do comprovante de rendimentos de um beneficiário num ano.</summary>
    [Serializable]
    public class ComprovanteRendimentos
    {
        public ushort AnoCalendario { get; set; }
        public ushort IdFilial { get; set; }
        /// <summary>
        /// Starts as an empty Beneficiario with empty CPF and name, so printing a receipt does not
        /// meet a null beneficiary.
        /// </summary>
        public Beneficiario Beneficiario { get; set; } = new Beneficiario();
        public decimal TotalRendimentos { get; set; }
        public decimal ValorINSSMensais { get; set; }
        public decimal ValorPrevPrivada { get; set; }
        public decimal ValorPensaoAlimenticia { get; set; }
        public decimal ValorIRRF { get; set; }
        public decimal ValorDiariasAjuda { get; set; }
        public decimal ValorLucrosDividendos { get; set; }
        public decimal ValorAvisoPrevio { get; set; }
        public decimal ValorIsentosOutros { get; set; }
        public decimal Valor13 { get; set; }
        public decimal ValorIRRF13 { get; set; }
        public decimal ValorOutrosRendimentos { get; set; }
        public ushort QtdMesesRRA { get; set; }
        public decimal TotalRendimentosRRA { get; set; }
        public decimal ValorINSSMensaisRRA { get; set; }
        public decimal ValorPensaoAlimenticiaRRA { get; set; }
        public decimal ValorIRRFRRA { get; set; }
        /// <summary>
        /// Starts empty. The PensaoAlimenticia view projects each entry to a description/value
        /// pair.
        /// </summary>
        public List<PensaoAlimenticiaDependente> Pensoes { get; set; } = new List<PensaoAlimenticiaDependente>();

        /// <summary>Pensão alimentícia por alimentando (descrição e valor).</summary>
        [System.Xml.Serialization.XmlIgnore]
        public IEnumerable<KeyValuePair<string, decimal>> PensaoAlimenticia => Pensoes.Select(p => new KeyValuePair<string, decimal>(p.Descricao, p.Valor));
    }
}

namespace WK.Radar.Folha.Objetos.Beneficios
{
    /// <summary>Posições da tabela de rendimentos de um benefício (valor do ano).</summary>
    public enum BeneficioInfoRendimentos : ushort
    {
        /// <summary>
        /// Used, cast to ushort, as the key of the health-plan value in the tables built by
        /// ContextoComprovanteRendimentos.
        /// </summary>
        Valor = 0
    }

    /// <summary>Valor calculado de um benefício para um vínculo (empregado ou dependente).</summary>
    public class BeneficioCalculado
    {
        public uint IdVinculo { get; set; }
        public decimal ValorCalculado { get; set; }
    }

    /// <summary>Benefício calculado do empregado, com as partes dos dependentes.</summary>
    public class BeneficioCalculadoFuncionario : BeneficioCalculado
    {
        /// <summary>
        /// Created empty with the object; items are added to this same list.
        /// </summary>
        public List<BeneficioCalculado> Dependentes { get; } = new List<BeneficioCalculado>();

        /// <summary>
        /// Returns a new array, so changing the array does not change Dependentes.
        /// </summary>
        public BeneficioCalculado[] GetDependentes() => Dependentes.ToArray();
    }
}

namespace WK.Radar.Folha.Relatorio.Leiaute
{
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Objetos.Beneficios;

    /// <summary>Transferências sem ônus: os registros de um mesmo empregado em filiais diferentes.</summary>
    public class TransferenciaSemOnusBiz
    {
        public class DeParaFuncionarios
        {
            /// <summary>
            /// Maps each employee Id to every Id in its CPF group, itself included.
            /// </summary>
            private readonly Dictionary<uint, uint[]> ids;
            /// <summary>
            /// Internal: built only by GetDeParaFuncionariosTransferidos, which supplies the map.
            /// </summary>
            internal DeParaFuncionarios(Dictionary<uint, uint[]> ids) { this.ids = ids; }

            /// <summary>Os registros ligados ao empregado (ele mesmo incluído).</summary>
            public IEnumerable<uint> GetIdsFuncionarios(uint idFuncionario) => ids.TryGetValue(idFuncionario, out var r) ? r : new[] { idFuncionario };
        }

        private readonly AbreEmpresaResult empresa;

        public TransferenciaSemOnusBiz(AbreEmpresaResult empresa) { this.empresa = empresa; }

        /// <summary>Registros do mesmo CPF até a data são o mesmo empregado transferido.</summary>
        public DeParaFuncionarios GetDeParaFuncionariosTransferidos(DateTime ate)
        {
            // Only employees admitted on or before the date and holding a non-empty CPF are
            // grouped. The CPF is passed through OnlyNumbers first, so differently punctuated
            // forms of one CPF fall in the same group.
            var porCpf = ArmazemRadar.Dados(empresa.Empresa).Funcionarios
                .Where(f => f.DataAdmissao <= ate && !string.IsNullOrEmpty(f.DocumentosColaborador?.CPF))
                .GroupBy(f => f.DocumentosColaborador.CPF.OnlyNumbers());
            var mapa = new Dictionary<uint, uint[]>();
            foreach (var g in porCpf)
            {
                var ids = g.Select(f => f.Id).ToArray();
                // Every member of a group points to the same array. If employees 7 and 12 share a
                // CPF, both map to [7, 12]. Employees left out of the map fall back to a list
                // holding only themselves.
                foreach (var id in ids) mapa[id] = ids;
            }
            return new DeParaFuncionarios(mapa);
        }
    }

    /// <summary>Lançamentos de plano de saúde do ano.</summary>
    public class LctoPlanoSaudeBiz
    {
        private readonly AbreEmpresaResult empresa;
        public LctoPlanoSaudeBiz(AbreEmpresaResult empresa) { this.empresa = empresa; }

        /// <summary>
        /// Returns the first entry for that year and employee, or null when there is none.
        /// </summary>
        public LctoPlanoSaude Le(ushort ano, uint idFuncionario) => ArmazemRadar.Dados(empresa.Empresa).LctosPlanoSaude.FirstOrDefault(l => l.Ano == ano && l.IdFuncionario == idFuncionario);
    }

    /// <summary>
    /// O que o comprovante de rendimentos do ano precisa: os valores de cada beneficiário e os do
    /// plano de saúde (por operadora, em tabelas de rendimentos indexadas por BeneficioInfoRendimentos).
    /// </summary>
    public class ContextoComprovanteRendimentos
    {
        private readonly AbreEmpresaResult empresa;
        /// <summary>
        /// Receipts only accumulate: each Carrega call appends, and nothing here removes entries.
        /// </summary>
        private readonly List<ComprovanteRendimentos> valores = new List<ComprovanteRendimentos>();

        /// <summary>
        /// The year given here drives the health-plan lookup and FinalAnoCalendario, while the
        /// receipt loaders filter by the FiltroDIRF year they are given.
        /// </summary>
        public ContextoComprovanteRendimentos(AbreEmpresaResult empresa, ushort anoCalendario)
        {
            this.empresa = empresa;
            AnoCalendario = anoCalendario;
            TransferenciaSemOnusBiz = new TransferenciaSemOnusBiz(empresa);
            LctoPlanoSaudeBiz = new LctoPlanoSaudeBiz(empresa);
        }

        /// <summary>
        /// Calls ArmazemRadar.Dados with the company on every access.
        /// </summary>
        private DadosEmpresa Dados => ArmazemRadar.Dados(empresa.Empresa);

        public ushort AnoCalendario { get; }
        /// <summary>
        /// 31 December of the calendar year, e.g. 31/12/2024 for 2024.
        /// </summary>
        public DateTime FinalAnoCalendario => new DateTime(AnoCalendario, 12, 31);
        public TransferenciaSemOnusBiz TransferenciaSemOnusBiz { get; }
        public LctoPlanoSaudeBiz LctoPlanoSaudeBiz { get; }
        public IEnumerable<ComprovanteRendimentos> ValoresComprovante => valores;
        /// <summary>
        /// Filled by CarregaComprovanteFuncionario. Loading the same employee again replaces the
        /// earlier entry.
        /// </summary>
        public Dictionary<uint, Funcionario> Funcionarios { get; } = new Dictionary<uint, Funcionario>();

        /// <summary>Por operadora (Id do terceiro): beneficiário -> tabela de rendimentos.</summary>
        public Dictionary<ushort, Dictionary<ulong, Hashtable>> ValoresPSE { get; } = new Dictionary<ushort, Dictionary<ulong, Hashtable>>();

        public void CarregaComprovanteFuncionario(List<Funcionario> funcionarios, FiltroDIRF filtro)
        {
            foreach (var f in funcionarios)
            {
                Funcionarios[f.Id] = f;
                // Adds only employee receipts (Terceiro false) for this employee and the filter's
                // year.
                valores.AddRange(Dados.Comprovantes.Where(c => c.AnoCalendario == filtro.AnoCalendario && !c.Beneficiario.Terceiro && c.Beneficiario.Id == f.Id));
                // Runs once per employee in the list, after the receipts.
                CarregaPlanoSaude(f);
            }
        }

        public void CarregaComprovanteContribuinte(ushort idFilial, FiltroDIRF filtro)
        {
            // Adds third-party receipts of the filter's year whose beneficiary is in
            // filtro.Terceiros. The branch argument is not used in the query.
            valores.AddRange(Dados.Comprovantes.Where(c => c.AnoCalendario == filtro.AnoCalendario && c.Beneficiario.Terceiro && filtro.Terceiros.Contains((ushort)c.Beneficiario.Id)));
        }

        /// <summary>Soma do ano pago à operadora pelo empregado e seus dependentes.</summary>
        private void CarregaPlanoSaude(Funcionario f)
        {
            // Nothing is added for an employee with no health-plan entry in the context's year.
            var lcto = LctoPlanoSaudeBiz.Le(AnoCalendario, f.Id);
            if (lcto == null) return;
            foreach (var v in lcto.Valores)
            {
                // Matches the operator by comparing its NumeroInscricao and the entry's
                // CnpjOperadora, both passed through OnlySimpleLettersAndNumbers. Values for an
                // operator that is not a registered PlanoSaude are skipped.
                var operadora = Dados.Terceiros.OfType<PlanoSaude>().FirstOrDefault(p => p.NumeroInscricao.OnlySimpleLettersAndNumbers() == v.CnpjOperadora.OnlySimpleLettersAndNumbers());
                if (operadora == null) continue;
                // Creates the per-operator table on the first value for that operator.
                if (!ValoresPSE.TryGetValue(operadora.Id, out var porBenef)) ValoresPSE[operadora.Id] = porBenef = new Dictionary<ulong, Hashtable>();
                // Adds the holder's value to every monthly value: a holder value of 1200 plus
                // monthly values of 300 and 150 gives 1650.
                var total = v.ValorTitular + v.Meses.SelectMany(m => m.Valores).Sum(x => x.Valor);
                // Keyed by the employee as a non-third-party beneficiary. A second value for the
                // same operator replaces the first. The Hashtable key is a boxed ushort, so
                // lookups must also use a ushort: a boxed int 0 is not equal to it.
                porBenef[BeneficiarioKey(f.Id, false)] = new Hashtable { [(ushort)BeneficioInfoRendimentos.Valor] = total };
            }
        }

        /// <summary>
        /// Returns an array copy of the operator Ids, so ValoresPSE can change while callers
        /// iterate.
        /// </summary>
        public IEnumerable<ushort> GetChavesBPSE() => ValoresPSE.Keys.ToArray();

        /// <summary>
        /// The key is already the operator's Id, so it is returned unchanged.
        /// </summary>
        public ushort GetPlanoSaude(ushort chave) => chave;

        /// <summary>
        /// Null when no third party has the Id, or when it is not of type T.
        /// </summary>
        public T GetTerceiro<T>(ushort id) where T : TerceiroBase => Dados.Terceiros.FirstOrDefault(t => t.Id == id) as T;

        public ulong BeneficiarioKey(Beneficiario beneficiario) => BeneficiarioKey(beneficiario.Id, beneficiario.Terceiro);

        /// <summary>
        /// Bit 32 marks third parties: third party 5 gives 4294967296 + 5 = 4294967301, while
        /// employee 5 gives 5.
        /// </summary>
        private static ulong BeneficiarioKey(uint id, bool terceiro) => ((ulong)(terceiro ? 1 : 0) << 32) | id;

        /// <summary>Se a tabela tem algum valor de rendimento.</summary>
        public bool TemRegistroRendimentos(Hashtable tabela) => tabela != null && tabela.Values.OfType<decimal>().Any(v => v != 0);
    }

    /// <summary>Comprovante de rendimentos: o documento do ano do beneficiário, em PDF ou por e-mail.</summary>
    public static class DocumentoComprovanteRendimento
    {
        private static IEnumerable<ComprovanteRendimentos> Busca(AbreEmpresaResult empresa, FiltroDIRF filtro)
        {
            // Selects receipts of the filter's year. Third-party receipts must be listed in
            // Terceiros and employee receipts in IdsSelecionados. The query is deferred, so the
            // Any check and Monta each run it again.
            return ArmazemRadar.Dados(empresa.Empresa).Comprovantes.Where(c => c.AnoCalendario == filtro.AnoCalendario &&
                (c.Beneficiario.Terceiro ? filtro.Terceiros.Contains((ushort)c.Beneficiario.Id) : filtro.IdsSelecionados.Contains(c.Beneficiario.Id)));
        }

        public static bool HaDocumentosComprovantesAImprimir(AbreEmpresaResult empresa, FiltroDIRF filtro) => Busca(empresa, filtro).Any();

        public static DocumentoImpressao Monta(AbreEmpresaResult empresa, FiltroDIRF filtro)
        {
            // Each selected receipt adds a block of lines ending in a blank line.
            var doc = new DocumentoImpressao { Titulo = "Comprovante de Rendimentos Pagos e de Imposto sobre a Renda Retido na Fonte", Empresa = empresa.ToString() };
            var responsavel = ArmazemRadar.Dados(empresa.Empresa).Responsaveis.FirstOrDefault(r => r.Id == filtro.IdResponsavel);
            foreach (var c in Busca(empresa, filtro))
            {
                doc.Linhas.Add($"Ano-calendário: {c.AnoCalendario}");
                // The CPF is formatted through InscricaoHelper.FormataCPF.
                doc.Linhas.Add($"Beneficiário: {c.Beneficiario.Nome}  CPF: {WK.Core.Helper.InscricaoHelper.FormataCPF(c.Beneficiario.CPF)}");
                doc.Linhas.Add($"Total dos rendimentos: {c.TotalRendimentos:N2}");
                doc.Linhas.Add($"Contribuição previdenciária oficial: {c.ValorINSSMensais:N2}");
                doc.Linhas.Add($"Pensão alimentícia: {c.ValorPensaoAlimenticia:N2}");
                doc.Linhas.Add($"Imposto sobre a renda retido: {c.ValorIRRF:N2}");
                doc.Linhas.Add($"13º salário: {c.Valor13:N2}  IRRF sobre 13º: {c.ValorIRRF13:N2}");
                doc.Linhas.Add(string.Empty);
            }
            // The responsible person is added once at the end, and only if the filter's
            // IdResponsavel matches a stored one.
            if (responsavel != null) doc.Linhas.Add($"Responsável pelas informações: {responsavel.Nome}");
            return doc;
        }

        public static bool GerarComprovantePDF(AbreEmpresaResult empresa, IGeradorLeiaute gerador, FiltroDIRF filtro, string arquivo)
        {
            // With no matching receipt, it returns false without calling the generator. Otherwise
            // it returns the generator's result.
            if (!HaDocumentosComprovantesAImprimir(empresa, filtro)) return false;
            return gerador.GeraPDF(Monta(empresa, filtro), arquivo);
        }

        public static bool EncaminharEmail(AbreEmpresaResult empresa, IGeradorLeiaute gerador, FiltroDIRF filtro, string assunto, string mensagem, string[] para)
        {
            // Same empty check as the PDF path: the e-mail is not sent when nothing matches.
            if (!HaDocumentosComprovantesAImprimir(empresa, filtro)) return false;
            return gerador.EnviaEmail(Monta(empresa, filtro), assunto, mensagem, para);
        }
    }

    /// <summary>Recibo de férias de um cálculo de férias.</summary>
    public static class DocumentoReciboFerias
    {
        public static DocumentoImpressao Monta(AbreEmpresaResult empresa, FeriasIndividual ferias, CalculoFerias calculo, string modelo)
        {
            // A missing employee leaves code and name blank through the null-conditional
            // operators, instead of throwing.
            var f = ArmazemRadar.Dados(empresa.Empresa).Funcionarios.FirstOrDefault(x => x.Id == ferias.IdFuncionario);
            var doc = new DocumentoImpressao { Titulo = "Recibo de Férias", Modelo = modelo, Empresa = empresa.ToString() };
            doc.Linhas.Add($"Empregado: {f?.Codigo} - {f?.Nome}");
            doc.Linhas.Add($"Período aquisitivo: {ferias.InicioAquisicao:dd/MM/yyyy} a {ferias.TerminoAquisicao:dd/MM/yyyy}");
            doc.Linhas.Add($"Gozo: {calculo.DataInicio:dd/MM/yyyy} a {calculo.DataTermino:dd/MM/yyyy}  Retorno: {calculo.DataRetorno:dd/MM/yyyy}");
            doc.Linhas.Add($"Pagamento: {calculo.DataPagamento:dd/MM/yyyy}");
            // The net value is bruto minus descontos: 3000.00 with 450.00 of descontos prints
            // 2,550.00 in the current culture's format.
            doc.Linhas.Add($"Valor bruto: {calculo.ValorBruto:N2}  Descontos: {calculo.ValorDescontos:N2}  Líquido: {calculo.ValorBruto - calculo.ValorDescontos:N2}");
            return doc;
        }

        /// <summary>
        /// Unlike the income receipt, there is no check for missing data; the generator is called
        /// every time.
        /// </summary>
        public static bool GeraPDF(AbreEmpresaResult empresa, IGeradorLeiaute gerador, FeriasIndividual ferias, CalculoFerias calculo, string modelo, string arquivo)
            => gerador.GeraPDF(Monta(empresa, ferias, calculo, modelo), arquivo);

        public static bool EncaminharEmail(AbreEmpresaResult empresa, IGeradorLeiaute gerador, FeriasIndividual ferias, CalculoFerias calculo, string modelo, string assunto, string mensagem, string[] para)
            => gerador.EnviaEmail(Monta(empresa, ferias, calculo, modelo), assunto, mensagem, para);
    }

    /// <summary>RPCI: recibo de pagamento a contribuinte individual.</summary>
    public static class DocumentoRPCI
    {
        /// <summary>
        /// One block per payment, in the array's order, each followed by a blank line.
        /// </summary>
        public static DocumentoImpressao Monta(AbreEmpresaResult empresa, PagtoTerceiro[] pagamentos, string modelo)
        {
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            var doc = new DocumentoImpressao { Titulo = "Recibo de Pagamento a Contribuinte Individual", Modelo = modelo, Empresa = empresa.ToString() };
            foreach (var p in pagamentos)
            {
                // A third party missing from the store leaves code and name blank.
                var t = dados.Terceiros.FirstOrDefault(x => x.Id == p.IdTerceiro);
                doc.Linhas.Add($"Contribuinte: {t?.Codigo} - {t?.Nome}");
                doc.Linhas.Add($"Competência: {p.Codigo.MesAno}  Pagamento: {p.DataPagamento:dd/MM/yyyy}  Serviço: {p.Servico}");
                doc.Linhas.Add($"Valor bruto: {p.ValorBruto:N2}  INSS: {p.ValorINSS:N2}  IRRF: {p.ValorIRRF:N2}  Líquido: {p.ValorLiquido:N2}");
                doc.Linhas.Add(string.Empty);
            }
            return doc;
        }

        public static bool GeraPDF(AbreEmpresaResult empresa, IGeradorLeiaute gerador, PagtoTerceiro[] pagamentos, string modelo, string arquivo)
            => gerador.GeraPDF(Monta(empresa, pagamentos, modelo), arquivo);

        public static bool EncaminharEmail(AbreEmpresaResult empresa, IGeradorLeiaute gerador, PagtoTerceiro[] pagamentos, string modelo, string assunto, string mensagem, string[] para)
            => gerador.EnviaEmail(Monta(empresa, pagamentos, modelo), assunto, mensagem, para);
    }
}

namespace WK.Radar.Folha.Biz.Relatorio
{
    /// <summary>Filtro do recibo de pagamento: competência, tipo de folha e empregados por empresa.</summary>
    public class FiltroReciboPagamento
    {
        public Competencia CompetenciaCalculoInicial { get; set; }
        public Competencia CompetenciaCalculoFinal { get; set; }
        public Competencia Competencia { get; set; }
        /// <summary>
        /// Each company maps to the employee Ids to print for it.
        /// </summary>
        public Dictionary<AbreEmpresaResult, uint[]> EmpresasFuncionariosSelecionados { get; set; } = new Dictionary<AbreEmpresaResult, uint[]>();
        public TipoFolha TipoFolha { get; set; }
        public TipoOrdenacaoFuncionario OrdenacaoFuncionario { get; set; }
    }

    /// <summary>Recibo de pagamento: os eventos da folha de cada empregado do filtro.</summary>
    public static class DocumentoReciboPagamento
    {
        public static DocumentoImpressao Monta(FiltroReciboPagamento filtro, string modelo)
        {
            var doc = new DocumentoImpressao { Titulo = "Recibo de Pagamento", Modelo = modelo };
            // doc.Empresa is overwritten on each company, so a filter with several companies ends
            // with the name of the last one enumerated.
            foreach (var par in filtro.EmpresasFuncionariosSelecionados)
            {
                var dados = ArmazemRadar.Dados(par.Key.Empresa);
                doc.Empresa = par.Key.ToString();
                // Keeps calculations whose CompetenciaCalculo falls in the inclusive range and
                // whose Competencia and TipoFolha equal the filter's. Only their Ids are kept for
                // the match below.
                var calculos = dados.Calculos.Where(c => c.CompetenciaCalculo >= filtro.CompetenciaCalculoInicial && c.CompetenciaCalculo <= filtro.CompetenciaCalculoFinal && c.Competencia == filtro.Competencia && c.TipoFolha == filtro.TipoFolha).Select(c => c.Id).ToList();
                var funcionarios = dados.Funcionarios.Where(f => par.Value.Contains(f.Id));
                // Sorted by name only for NomeFuncionario; any other ordering keeps store order.
                if (filtro.OrdenacaoFuncionario == TipoOrdenacaoFuncionario.NomeFuncionario) funcionarios = funcionarios.OrderBy(f => f.Nome);
                foreach (var f in funcionarios)
                {
                    // Each folha of the employee in a selected calculation prints its own block,
                    // so two matching calculations give two receipts.
                    foreach (var folha in dados.Folhas.Where(x => x.IdFuncionario == f.Id && calculos.Contains(x.IdCalculo)))
                    {
                        doc.Linhas.Add($"Empregado: {f.Codigo} - {f.Nome}  Competência: {folha.Competencia}");
                        decimal venc = 0, desc = 0;
                        foreach (var e in folha.Eventos)
                        {
                            var ev = dados.Eventos.FirstOrDefault(x => x.Id == e.IdEvento);
                            // Provento and ProventoNaoSoma both add to the earnings total. Events
                            // of other types, or events not in the store, print with empty value
                            // columns and count in neither total.
                            bool provento = ev != null && (ev.Tipo == TipoEvento.Provento || ev.Tipo == TipoEvento.ProventoNaoSoma);
                            bool desconto = ev != null && ev.Tipo == TipoEvento.Desconto;
                            if (provento) venc += e.ValorCalculado;
                            if (desconto) desc += e.ValorCalculado;
                            // Fixed-width columns: code right-aligned in 5, description
                            // left-aligned in 30, reference in 8, then earnings and deductions
                            // right-aligned in 12 each.
                            doc.Linhas.Add($"{ev?.Codigo,5} {ev?.Descricao,-30} {e.Referencia,8:N2} {(provento ? e.ValorCalculado.ToString("N2") : ""),12} {(desconto ? e.ValorCalculado.ToString("N2") : ""),12}");
                        }
                        // Earnings of 2500 and 300 with a deduction of 275 give a net of 2525.
                        doc.Linhas.Add($"Total de vencimentos: {venc:N2}  Total de descontos: {desc:N2}  Líquido: {venc - desc:N2}");
                        doc.Linhas.Add(string.Empty);
                    }
                }
            }
            return doc;
        }

        /// <summary>
        /// No emptiness check: a filter matching nothing still sends a document with only the title
        /// to the generator.
        /// </summary>
        public static bool GeraPDF(IGeradorLeiaute gerador, FiltroReciboPagamento filtro, string modelo, string arquivo)
            => gerador.GeraPDF(Monta(filtro, modelo), arquivo);

        public static bool EncaminharEmail(IGeradorLeiaute gerador, FiltroReciboPagamento filtro, string modelo, string assunto, string mensagem, string[] para)
            => gerador.EnviaEmail(Monta(filtro, modelo), assunto, mensagem, para);
    }
}
