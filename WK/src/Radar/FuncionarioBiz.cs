// Stand-in for the ERP core's personnel business layer (employees and their pay additions, not
// here): plain rules over the local store of records (WK.Radar.Data.ArmazemRadar).
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Biz
{
    public partial class FuncionarioBiz : BizBase
    {
        public FuncionarioBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public FuncionarioSimplificado[] BuscaSimplificado() => BuscaSimplificado(new FuncionarioFiltro());

        /// <summary>
        /// Filters the company's stored employees with FuncionarioFiltro.Atende, orders them by
        /// Codigo and projects each into a FuncionarioSimplificado, so callers never receive the
        /// stored objects.
        /// </summary>
        public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFiltro filtro) =>
            Dados.Funcionarios.Where(filtro.Atende).OrderBy(f => f.Codigo).Select(f => new FuncionarioSimplificado(f)).ToArray();

        /// <summary>
        /// Returns clones, each with its own list of cloned items, so changes made by the caller do
        /// not reach the stored records.
        /// </summary>
        public Funcionario[] Busca(FuncionarioFiltro filtro, bool incluirInformacoes, bool incluirHistorico) =>
            Dados.Funcionarios.Where(filtro.Atende).OrderBy(f => f.Codigo).Select(f => (Funcionario)f.Clone()).ToArray();

        /// <summary>
        /// Null when no employee has the id; otherwise a clone, as in Busca.
        /// </summary>
        public Funcionario Le(uint id) => (Funcionario)Dados.Funcionarios.FirstOrDefault(f => f.Id == id)?.Clone();

        /// <summary>O empregado de código dado (nulo quando não há; demitidos só se pedidos).</summary>
        public Funcionario Existe(uint codigo, bool somenteAtivos)
        {
            // With somenteAtivos, an employee dismissed on or before now counts as absent even
            // when the code matches.
            var f = Dados.Funcionarios.FirstOrDefault(x => x.Codigo == codigo && (!somenteAtivos || !x.EstaDemitido()));
            return (Funcionario)f?.Clone();
        }

        /// <summary>
        /// Packs the employee's current additions into a movement for GravaMovimento. The array is
        /// new, but its items are the employee's own objects.
        /// </summary>
        public FuncionarioMovimento LeMovimento(Funcionario funcionario)
        {
            var m = new FuncionarioMovimento { IdFuncionario = funcionario.Id };
            m.SetAdicionais(funcionario.GetAdicionais());
            return m;
        }

        /// <summary>Grava os adicionais do movimento no empregado; itens novos recebem id.</summary>
        public void GravaMovimento(ref FuncionarioMovimento movimento, Funcionario inicial)
        {
            var dados = Dados;
            var id = movimento.IdFuncionario;
            // Changes the stored employee, not a clone. An unknown id throws
            // WKConsistenciaException before anything is written.
            var f = dados.Funcionarios.FirstOrDefault(x => x.Id == id) ?? throw new WKConsistenciaException("Empregado não encontrado.");
            // New ids continue from the highest item id across all employees, and the starting
            // value is 0 when no employee has any item. Example: with a highest id of 41 and two
            // new individual items in the movement, they get 42 and 43.
            uint proximo = UltimoIdAdicional(dados);
            var adicionais = movimento.GetAdicionais().Select(a => (AdicionalEmpregado)a.Clone()).ToList();
            // Only items with Id 0 and no group code get an id. An item of a collective keeps the
            // id set by AdicionalColetivoBiz.Grava.
            foreach (var a in adicionais.Where(a => a.Id == 0 && a.Codigo == ChaveComposta.MinValue)) a.Id = ++proximo;
            // The whole list is replaced by the movement's cloned items, so an item absent from
            // the movement, including one from a collective, leaves the employee.
            f.Adicionais = adicionais;
            movimento.Id = (uint)(dados.Logs.Count + 1);
            ArmazemRadar.Grava();
        }

        /// <summary>Maior id dos itens de adicional dos empregados (individuais e de coletivos).</summary>
        internal static uint UltimoIdAdicional(DadosEmpresa dados) => dados.Funcionarios.SelectMany(x => x.Adicionais).Select(a => a.Id).DefaultIfEmpty(0u).Max();
    }

    public class AdicionalBiz : BizBase
    {
        public AdicionalBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio() => Dados.Periodos;

        /// <summary>
        /// Returns the stored object itself, or null for an unknown id.
        /// </summary>
        public Adicional Le(ushort id) => Dados.Adicionais.FirstOrDefault(a => a.Id == id);

        public Adicional[] Busca() => Dados.Adicionais.OrderBy(a => a.Codigo).ToArray();
    }

    public class HistoricoBiz : BizBase
    {
        public HistoricoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Historico Le(ushort id) => Dados.Historicos.FirstOrDefault(h => h.Id == id);

        public Historico Existe(string codigo) => Dados.Historicos.FirstOrDefault(h => h.Codigo == codigo);

        /// <summary>
        /// Modulo.Nenhum returns histories of every group; results are the stored objects in code
        /// order.
        /// </summary>
        public Historico[] Busca(Modulo grupo) => Dados.Historicos.Where(h => grupo == Modulo.Nenhum || h.Grupo == grupo).OrderBy(h => h.Codigo).ToArray();
    }

    /// <summary>
    /// Adicionais coletivos: gravar um grupo grava o item de cada empregado do grupo (código do
    /// grupo); tirar um empregado tira o item dele.
    /// </summary>
    public class AdicionalColetivoBiz : BizBase
    {
        public AdicionalColetivoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio() => Dados.Periodos;

        public IEnumerable<AdicionalColetivo> Busca(AdicionalColetivoFiltro filtro)
        {
            // Keeps groups of the requested TipoValorAdicional whose period overlaps the filter's,
            // reading an end of MinValue as MaxValue. Example: an open-ended group starting in the
            // filter's final month is kept, and a group ending the month before the filter's start
            // is dropped. Results are clones.
            return Dados.AdicionaisColetivos
                .Where(a => a.TipoValorAdicional == filtro.TipoValorAdicional)
                .Where(a => a.InicioPeriodo <= filtro.FinalPeriodo && (a.FinalPeriodo == MesAno.MinValue ? MesAno.MaxValue : a.FinalPeriodo) >= filtro.InicioPeriodo)
                .Select(a => (AdicionalColetivo)a.Clone()).ToList();
        }

        /// <summary>Grava o grupo e o item de cada empregado; recusa quem já tem o adicional no período.</summary>
        public void Grava(ref AdicionalColetivo adicional, ref OcorrenciaCollection ocorrencias, ParametrosAdicionalColetivo parametros)
        {
            var dados = Dados;
            // Works on a clone; the caller's object is replaced only at the end, through the ref
            // parameter.
            var a = (AdicionalColetivo)adicional.Clone();
            if (a.Id == 0)
            {
                // A new group gets its Id from ArmazemRadar.ProximoId over all groups. The second
                // part of its code comes from ProximoId over only the groups whose code holds the
                // same start year, so that numbering is kept per year.
                a.Id = ArmazemRadar.ProximoId(dados.AdicionaisColetivos, x => x.Id);
                a.Codigo = new ChaveComposta(a.InicioPeriodo.Ano, ArmazemRadar.ProximoId(dados.AdicionaisColetivos.Where(x => x.Codigo.Parte1 == a.InicioPeriodo.Ano), x => x.Codigo.Parte2));
            }
            var progresso = new RemoteEventBroadcaster();
            if (parametros?.Progresso != null) progresso.RemoteEvent += parametros.Progresso;
            var aceitos = new List<uint>();
            uint proximo = FuncionarioBiz.UltimoIdAdicional(dados);
            int n = 0;
            foreach (var id in a.Funcionarios)
            {
                var f = dados.Funcionarios.FirstOrDefault(x => x.Id == id);
                // One progress step for each listed id, counted even when no employee has that id;
                // a final Finalizado message follows after saving.
                progresso.Envia(new RemoteEventArgs { Mensagem = $"Gravando adicional de {f?.Nome}...", Atual = ++n, Total = a.Funcionarios.Count });
                if (f == null) continue;
                // O item do empregado mantém o id (um novo recebe o próximo): item de coletivo sem
                // id seria lido, na gravação do próprio empregado, como retirado do coletivo.
                var idItem = f.Adicionais.FirstOrDefault(x => x.Codigo == a.Codigo)?.Id ?? 0;
                f.Adicionais.RemoveAll(x => x.Codigo == a.Codigo);
                try
                {
                    f.AdicionaAdicional(f.Adicionais.Count, new[] { new AdicionalEmpregado(a) { Id = idItem != 0 ? idItem : ++proximo } }, true, out _);
                    aceitos.Add(id);
                }
                catch (FuncionarioConsistenciaException ex)
                {
                    // A refused employee becomes an occurrence and is left out of aceitos. The old
                    // item was already removed, so that employee no longer has an item of this
                    // group.
                    ocorrencias.Add(new OcorrenciaException(ex.Message, $"Adicional {a.Codigo}"));
                }
            }
            // Every employee outside aceitos loses any item of this group. This covers both
            // employees dropped from the list and those refused above.
            foreach (var f in dados.Funcionarios.Where(f => !aceitos.Contains(f.Id))) f.Adicionais.RemoveAll(x => x.Codigo == a.Codigo);
            a.Funcionarios = aceitos;
            var idA = a.Id;
            // The stored group is replaced by a clone of the result; a group left with no accepted
            // employee is removed rather than kept empty.
            dados.AdicionaisColetivos.RemoveAll(x => x.Id == idA);
            if (a.TemFuncionarios()) dados.AdicionaisColetivos.Add((AdicionalColetivo)a.Clone());
            ArmazemRadar.Grava();
            progresso.Envia(new RemoteEventArgs { Finalizado = true });
            // The caller gets the saved state: Id, Codigo and the list of accepted employees.
            adicional = a;
        }

        /// <summary>Exclui o grupo inteiro e os itens dos empregados.</summary>
        public void Exclui(AdicionalColetivo adicional)
        {
            var dados = Dados;
            // The stored group is matched by Id, while the employees' items are matched by the
            // group's Codigo.
            dados.AdicionaisColetivos.RemoveAll(x => x.Id == adicional.Id);
            foreach (var f in dados.Funcionarios) f.Adicionais.RemoveAll(x => x.Codigo == adicional.Codigo);
            ArmazemRadar.Grava();
        }

        /// <summary>Tira do grupo os empregados dados; o grupo fica com os demais.</summary>
        public void Exclui(ref AdicionalColetivo inicial, ref OcorrenciaCollection ocorrencias, uint[] funcionarios)
        {
            // Each removal saves the store separately; the caller's object then drops the same ids
            // from its list.
            foreach (var id in funcionarios) RemoveFuncionario(inicial.Codigo, id);
            inicial.Funcionarios.RemoveAll(funcionarios.Contains);
        }

        public void RemoveFuncionario(ChaveComposta codigo, uint idFuncionario)
        {
            var dados = Dados;
            // The group is found by code and deleted once its last employee leaves. An unknown
            // code or employee leaves that part unchanged, and the store is saved either way.
            var grupo = dados.AdicionaisColetivos.FirstOrDefault(x => x.Codigo == codigo);
            grupo?.Funcionarios.Remove(idFuncionario);
            if (grupo != null && !grupo.TemFuncionarios()) dados.AdicionaisColetivos.Remove(grupo);
            dados.Funcionarios.FirstOrDefault(f => f.Id == idFuncionario)?.Adicionais.RemoveAll(x => x.Codigo == codigo);
            ArmazemRadar.Grava();
        }
    }

    public partial class DepartamentoBiz : BizBase
    {
        public DepartamentoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Departamento[] Busca() => Dados.Departamentos.OrderBy(d => d.Codigo).ToArray();
    }

    public partial class CargoBiz : BizBase
    {
        public CargoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Cargo[] Busca() => Dados.Cargos.OrderBy(d => d.Codigo).ToArray();
        public Cargo Le(ushort id) => Dados.Cargos.FirstOrDefault(c => c.Id == id);
    }
}

namespace WK.Radar.Folha.Configurations
{
    /// <summary>Configurações da folha lidas da empresa aberta.</summary>
    public static class RadarFolhaAppSettings
    {
        /// <summary>Lançamentos são criticados contra o período de movimentação e o bloqueio.</summary>
        public static bool CriticarPeriodoLancamentos =>
            !RadarInstance.TemEmpresaAberta || ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).PropriedadesFolha.CriticarPeriodoLancamentos;
    }
}
