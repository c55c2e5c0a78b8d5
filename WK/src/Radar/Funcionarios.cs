/*
 * Domain records for personnel: additions and their kinds, histories, departments, positions,
 * employees with their addition items, collective additions shared by many employees, and the
 * filter and summary types used for lists. An AdicionalEmpregado is either individual, with Codigo
 * left at ChaveComposta.MinValue, or a copy of an AdicionalColetivo carrying its Codigo.
 * Funcionario.AdicionaAdicional uses that code together with CruzaPeriodo to refuse the same
 * addition in overlapping months. Cloning an employee or a group gives it a new list of items or
 * employee ids, so the copy can be edited without changing the original's list. A period end of
 * MesAno.MinValue means open-ended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace WK.Radar.Objetos
{
    public enum TipoAdicional
    {
        [Description("Valor fixo")] ValorFixo,
        [Description("Horas")] Horas,
        [Description("Adicional noturno automático")] NoturnoAutomatico,
        [Description("Classificações")] Classificacoes
    }

    public enum TipoValorAdicional
    {
        [Description("Entrada/saída de horas")] EntradaSaidaHoras,
        [Description("Início de horário")] InicioHorario
    }

    /// <summary>Adicional (provento ou desconto) cadastrado na empresa.</summary>
    [Serializable]
    public class Adicional
    {
        /// <summary>
        /// Id is what other records and the lookup box store (AdicionalEmpregado.IdAdicional);
        /// Codigo is what the lookup box shows and the user types.
        /// </summary>
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public TipoAdicional TipoAdicional { get; set; }

        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    /// <summary>Histórico contábil/financeiro; "*" marca onde entra o complemento.</summary>
    [Serializable]
    public class Historico
    {
        public ushort Id { get; set; }
        public string Codigo { get; set; } = string.Empty;
        public string Descricao { get; set; } = string.Empty;
        public Modulo Grupo { get; set; }
        public List<string> Complementos { get; set; } = new List<string>();

        /// <summary>
        /// Returns a copy, so changes to the array do not reach Complementos.
        /// </summary>
        public string[] GetComplementos() => Complementos.ToArray();

        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    [Serializable]
    public class Departamento
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;

        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    [Serializable]
    public partial class Cargo
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;

        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    /// <summary>Um adicional de um empregado (individual, ou vindo de um adicional coletivo: Codigo).</summary>
    [Serializable]
    public class AdicionalEmpregado : ICloneable
    {
        public AdicionalEmpregado() { }

        /// <summary>
        /// Copies the group's values, including Codigo, which ties the item to the group. Id stays
        /// 0 for the caller to set, as AdicionalColetivoBiz.Grava does. The group's TipoAdicional
        /// and employee list have no counterpart here.
        /// </summary>
        public AdicionalEmpregado(AdicionalColetivo coletivo)
        {
            Codigo = coletivo.Codigo;
            IdAdicional = coletivo.IdAdicional;
            TipoValor = coletivo.TipoValor;
            TipoValorAdicional = coletivo.TipoValorAdicional;
            Valor = coletivo.Valor;
            InicioPeriodo = coletivo.InicioPeriodo;
            FinalPeriodo = coletivo.FinalPeriodo;
            InicioVigencia = coletivo.InicioVigencia;
            IdHistorico = coletivo.IdHistorico;
            ComplementoHistorico = coletivo.ComplementoHistorico;
        }

        /// <summary>
        /// 0 marks an item not yet saved. New ids are assigned above the highest item id of all
        /// employees.
        /// </summary>
        public uint Id { get; set; }
        /// <summary>
        /// ChaveComposta.MinValue for an individual item; the group's code for an item that came
        /// from a collective.
        /// </summary>
        public ChaveComposta Codigo { get; set; } = ChaveComposta.MinValue;
        public ushort IdAdicional { get; set; }
        public TipoValor TipoValor { get; set; }
        public TipoValorAdicional TipoValorAdicional { get; set; }
        public decimal Valor { get; set; }
        public MesAno InicioPeriodo { get; set; }
        public MesAno FinalPeriodo { get; set; }
        public DateTime InicioVigencia { get; set; }
        public ushort IdHistorico { get; set; }
        public string ComplementoHistorico { get; set; } = string.Empty;

        /// <summary>Os períodos se cruzam (final zerado: sem fim).</summary>
        public bool CruzaPeriodo(AdicionalEmpregado outro)
        {
            // An end of MinValue becomes MaxValue, and then the overlap test asks that neither
            // start falls after the other's end. Example: an item for months 3 to 5 and an
            // open-ended one from month 5 overlap in month 5, while one ending in month 4 and one
            // starting in month 5 do not.
            var fimA = FinalPeriodo == MesAno.MinValue ? MesAno.MaxValue : FinalPeriodo;
            var fimB = outro.FinalPeriodo == MesAno.MinValue ? MesAno.MaxValue : outro.FinalPeriodo;
            return InicioPeriodo <= fimB && outro.InicioPeriodo <= fimA;
        }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Adicional lançado para vários empregados de uma vez.</summary>
    [Serializable]
    public class AdicionalColetivo : ICloneable, IComparable
    {
        public uint Id { get; set; }
        public ChaveComposta Codigo { get; set; }
        public ushort IdAdicional { get; set; }
        public TipoAdicional TipoAdicional { get; set; }
        public TipoValor TipoValor { get; set; }
        public TipoValorAdicional TipoValorAdicional { get; set; }
        public decimal Valor { get; set; }
        public MesAno InicioPeriodo { get; set; }
        public MesAno FinalPeriodo { get; set; }
        public DateTime InicioVigencia { get; set; }
        public ushort IdHistorico { get; set; }
        public string ComplementoHistorico { get; set; } = string.Empty;
        /// <summary>
        /// Ids of the group's employees; AdicionalColetivoBiz.Grava rewrites it with only those
        /// whose item was accepted.
        /// </summary>
        public List<uint> Funcionarios { get; set; } = new List<uint>();

        public uint[] GetFuncionarios() => Funcionarios.ToArray();
        /// <summary>
        /// Skips ids already present, so no duplicates arise through this method.
        /// </summary>
        public void AdicionaFuncionario(IEnumerable<uint> ids) { foreach (var id in ids) if (!Funcionarios.Contains(id)) Funcionarios.Add(id); }
        public void LimpaFuncionarios() => Funcionarios.Clear();
        public bool TemFuncionarios() => Funcionarios.Count > 0;

        /// <summary>
        /// The employee list is copied so the clone can gain or lose employees without changing the
        /// original; the other members are copied as by MemberwiseClone.
        /// </summary>
        public object Clone()
        {
            var c = (AdicionalColetivo)MemberwiseClone();
            c.Funcionarios = new List<uint>(Funcionarios);
            return c;
        }

        /// <summary>Ordem da lista: início do período, depois código.</summary>
        public int CompareTo(object obj)
        {
            // Anything that is not an AdicionalColetivo, null included, compares as smaller, so
            // groups sort after it; equal start months fall back to Codigo.
            if (!(obj is AdicionalColetivo o)) return 1;
            int r = InicioPeriodo.CompareTo(o.InicioPeriodo);
            return r != 0 ? r : Codigo.CompareTo(o.Codigo);
        }
    }

    public class AdicionalColetivoFiltro
    {
        /// <summary>
        /// The defaults cover every period, from MinValue to MaxValue.
        /// </summary>
        public MesAno InicioPeriodo { get; set; } = MesAno.MinValue;
        public MesAno FinalPeriodo { get; set; } = MesAno.MaxValue;
        public bool ConsiderarPermissoes { get; set; }
        public TipoValorAdicional TipoValorAdicional { get; set; }
    }

    public class ParametrosAdicionalColetivo
    {
        public ParametrosAdicionalColetivo(WK.Remoting.RemoteEventHandler progresso)
        {
            Progresso = progresso;
        }

        /// <summary>
        /// May be null, in which case AdicionalColetivoBiz.Grava attaches no handler.
        /// </summary>
        public WK.Remoting.RemoteEventHandler Progresso { get; }
    }

    /// <summary>Erro de consistência nos dados de um empregado.</summary>
    [Serializable]
    public class FuncionarioConsistenciaException : WKConsistenciaException
    {
        public FuncionarioConsistenciaException(string message) : base(message) { }
    }

    /// <summary>Empregado da empresa.</summary>
    [Serializable]
    public partial class Funcionario : ICloneable
    {
        /// <summary>
        /// Extra data per module. MemberwiseClone in Clone passes this same dictionary to the copy.
        /// </summary>
        private readonly Dictionary<Modulo, object> informacoes = new Dictionary<Modulo, object>();

        /// <summary>Como as telas chamam o empregado.</summary>
        public static string DescricaoTela => "Empregado:";

        public uint Id { get; set; }
        public uint Codigo { get; set; }
        public ushort IdFilial { get; set; }
        public ushort IdDepartamento { get; set; }
        public ushort IdCargo { get; set; }
        public DateTime DataAdmissao { get; set; }
        public DateTime DataDemissao { get; set; }
        public List<AdicionalEmpregado> Adicionais { get; set; } = new List<AdicionalEmpregado>();

        /// <summary>
        /// A DataDemissao of DateTime.MinValue means not dismissed, and a dismissal dated later
        /// than now does not count until that moment arrives.
        /// </summary>
        public bool EstaDemitido() => DataDemissao != DateTime.MinValue && DataDemissao <= DateTimeHelper.Now;

        public AdicionalEmpregado[] GetAdicionais() => Adicionais.ToArray();

        /// <summary>
        /// Inclui adicionais na posição dada. Com validação, um adicional igual (mesmo adicional)
        /// em período que se cruza é recusado; o conflitante volta em <paramref name="conflitante"/>.
        /// </summary>
        public void AdicionaAdicional(int posicao, AdicionalEmpregado[] adicionais, bool validar, out AdicionalEmpregado conflitante)
        {
            conflitante = null;
            foreach (var novo in adicionais)
            {
                if (validar)
                {
                    // A conflict is an item with the same IdAdicional and an overlapping period.
                    // Two items of the same group (same Codigo other than MinValue) do not
                    // conflict, while two individual items do. The check runs against the list as
                    // it grows, so two new items in one call can conflict with each other.
                    var existente = Adicionais.FirstOrDefault(a => a.IdAdicional == novo.IdAdicional && a.CruzaPeriodo(novo) && (novo.Codigo == ChaveComposta.MinValue || a.Codigo != novo.Codigo));
                    if (existente != null)
                    {
                        conflitante = existente;
                        // The first conflict ends the call, and items placed earlier in the same
                        // call stay in the list.
                        throw new FuncionarioConsistenciaException($"Empregado {Codigo} - {Nome}: já possui o adicional no período ({existente.InicioPeriodo} a {(existente.FinalPeriodo == MesAno.MinValue ? "sem fim" : existente.FinalPeriodo.ToString())}).");
                    }
                }
                // The position is clamped to 0..Count, so a negative or oversized position inserts
                // at the start or the end. It then advances, so the new items keep the array's
                // order.
                Adicionais.Insert(Math.Min(Math.Max(posicao, 0), Adicionais.Count), novo);
                posicao++;
            }
        }

        /// <summary>
        /// Null when nothing has been set for the module.
        /// </summary>
        public object GetInformacaoAdicional(Modulo modulo) => informacoes.TryGetValue(modulo, out var i) ? i : null;
        public void SetInformacaoAdicional(Modulo modulo, object informacao) => informacoes[modulo] = informacao;

        public virtual object Clone()
        {
            var c = (Funcionario)MemberwiseClone();
            // Items are cloned into a new list, so edits to the copy's additions do not reach the
            // original.
            c.Adicionais = Adicionais.Select(a => (AdicionalEmpregado)a.Clone()).ToList();
            return c;
        }

        public override string ToString() => $"{Codigo} - {Nome}";
    }

    /// <summary>Informações da folha do empregado (cargo e salário).</summary>
    public partial class FuncionarioFolhaInformacaoAdicional : ICloneable
    {
        /// <summary>
        /// Takes only IdCargo from the employee.
        /// </summary>
        public FuncionarioFolhaInformacaoAdicional(Funcionario funcionario)
        {
            IdCargo = funcionario.IdCargo;
        }

        public ushort IdCargo { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Alteração gravada nos dados do empregado (aqui, os adicionais).</summary>
    public class FuncionarioMovimento
    {
        private AdicionalEmpregado[] adicionais = new AdicionalEmpregado[0];

        public uint Id { get; set; }
        public uint IdFuncionario { get; set; }

        public AdicionalEmpregado[] GetAdicionais() => adicionais;
        /// <summary>
        /// Null is stored as an empty array, so GetAdicionais never returns null; the given array
        /// is kept as is, not copied.
        /// </summary>
        public void SetAdicionais(AdicionalEmpregado[] lista) => adicionais = lista ?? new AdicionalEmpregado[0];
    }

    /// <summary>Resumo do empregado para listas (igual a outro do mesmo Id).</summary>
    [Serializable]
    public class FuncionarioSimplificado
    {
        public FuncionarioSimplificado() { }

        public FuncionarioSimplificado(Funcionario f)
        {
            Id = f.Id;
            Codigo = f.Codigo;
            Nome = f.Nome;
            IdFilial = f.IdFilial;
            IdDepartamento = f.IdDepartamento;
            IdCargo = f.IdCargo;
            DataAdmissao = f.DataAdmissao;
            DataDemissao = f.DataDemissao;
        }

        public uint Id { get; set; }
        public uint Codigo { get; set; }
        public string Nome { get; set; } = string.Empty;
        public ushort IdFilial { get; set; }
        public ushort IdDepartamento { get; set; }
        public ushort IdCargo { get; set; }
        public DateTime DataAdmissao { get; set; }
        public DateTime DataDemissao { get; set; }

        /// <summary>
        /// Equality and hash use only Id, so two summaries of the same employee match in Contains
        /// or as dictionary keys even when their other fields differ.
        /// </summary>
        public override bool Equals(object obj) => obj is FuncionarioSimplificado f && f.Id == Id;
        public override int GetHashCode() => (int)Id;
        public override string ToString() => $"{Codigo} - {Nome}";
    }

    /// <summary>Filtro de empregados: ids, departamentos e se inclui demitidos.</summary>
    public partial class FuncionarioFiltro
    {
        /// <summary>
        /// Empty means any department.
        /// </summary>
        private readonly List<ushort> departamentos = new List<ushort>();

        public FuncionarioFiltro() { }

        /// <summary>
        /// Null ids leave Ids null, which means no id restriction.
        /// </summary>
        public FuncionarioFiltro(IEnumerable<uint> ids)
        {
            Ids = ids?.ToList();
        }

        public List<uint> Ids { get; }
        public bool IncluirDemitidos { get; set; }

        public void AdicionaDepartamento(ushort id) => departamentos.Add(id);

        public bool Atende(Funcionario f)
        {
            if (Ids != null && !Ids.Contains(f.Id)) return false;
            if (departamentos.Count > 0 && !departamentos.Contains(f.IdDepartamento)) return false;
            // Every condition set must hold. When Ids is given, dismissed employees pass
            // regardless of IncluirDemitidos, so an explicit id list returns those employees if
            // their department matches. Without Ids, dismissed employees pass only when
            // IncluirDemitidos is set.
            return IncluirDemitidos || Ids != null || !f.EstaDemitido();
        }
    }

    /// <summary>Meses fechados da empresa (que a árvore mostra à parte).</summary>
    public class PeriodosEmpresarial : List<MesAno>
    {
    }
}
