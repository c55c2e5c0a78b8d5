/*
 * Windows Forms controls for the personnel screens: a department tree, an employee summary grid,
 * lookup text boxes for positions, employees, additions and histories, and a panel that edits one
 * employee's pay additions. Each lookup box and the tree build a business class on
 * RadarInstance.EmpresaAtual, so they read whatever company is open when they load or look up. The
 * tree reloads itself on company initialization and drops that subscription on dispose.
 * AdicionaisUserControl gets the employee under edit through OnMostraRegistros, changes that
 * object's Adicionais list in place, and rebuilds its grid after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Windows
{
    /// <summary>
    /// Carries the departments picked in the tree; DepartamentoTreeView always sends an array
    /// holding exactly one department.
    /// </summary>
    public class DepartamentoTreeViewEventArgs : EventArgs
    {
        public DepartamentoTreeViewEventArgs(Departamento[] departamentos) { Departamentos = departamentos; }
        public Departamento[] Departamentos { get; }
    }

    public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

    /// <summary>Árvore dos departamentos da empresa aberta (raiz: todos).</summary>
    public class DepartamentoTreeView : TreeView
    {
        public DepartamentoTreeView()
        {
            // With HideSelection off, the selected department stays highlighted after the tree
            // loses focus.
            HideSelection = false;
            // Outside the designer the tree subscribes to company initialization and also loads at
            // once if a company is already open, so it is filled whether it is created before or
            // after the company is opened.
            if (DesignModeHelper.Nao)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                if (RadarInstance.TemEmpresaAberta) Carrega();
            }
        }

        public bool DeveExpandir { get; set; }
        public bool IncluirNodosFilhos { get; set; }

        public event DepartamentoTreeViewEventHandler SelecionouDepartamento;
        public event TreeViewEventHandler SelecionouElementoRaiz;

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) => Carrega();

        /// <summary>
        /// Rebuilds the tree: one root labelled Departamentos, with one child per department in
        /// code order (DepartamentoBiz.Busca), and the Departamento in each child's Tag. Clearing
        /// first keeps a second company initialization from duplicating nodes.
        /// </summary>
        private void Carrega()
        {
            Nodes.Clear();
            var raiz = Nodes.Add("Departamentos");
            foreach (var d in new DepartamentoBiz(RadarInstance.EmpresaAtual).Busca()) raiz.Nodes.Add(d.ToString()).Tag = d;
            raiz.Expand();
        }

        /// <summary>
        /// The Tag decides which event fires. A child carries a Departamento and raises
        /// SelecionouDepartamento with that one department. The root has no Tag and raises
        /// SelecionouElementoRaiz with the tree's own event args. The base call runs first, so
        /// ordinary AfterSelect handlers run before these events.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node == null) return;
            if (e.Node.Tag is Departamento d) SelecionouDepartamento?.Invoke(this, new DepartamentoTreeViewEventArgs(new[] { d }));
            else SelecionouElementoRaiz?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the subscription made in the constructor; without it the event would still
            // reference the disposed tree and call Carrega on it at the next company
            // initialization.
            if (disposing) RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            base.Dispose(disposing);
        }
    }

    /// <summary>Lista de empregados (resumos); as colunas extras são opcionais.</summary>
    public class FuncionarioSimplificadoGrid : WKGrid
    {
        /// <summary>
        /// Four fixed columns, bound by property name to FuncionarioSimplificado: Codigo
        /// right-aligned, Nome, and the admission and dismissal dates centred.
        /// </summary>
        public FuncionarioSimplificadoGrid()
        {
            Columns.AddRange(new[]
            {
                new WKGridColumn("Código", 70, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right, "Codigo"),
                new WKGridColumn("Nome", 260, "Nome"),
                new WKGridColumn("Admissão", 85, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center, "DataAdmissao"),
                new WKGridColumn("Demissão", 85, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center, "DataDemissao")
            });
        }

        public bool ExibirCargoFuncionario { get; set; }
        public bool ExibirCentroCustoFuncionario { get; set; }
        public bool ExibirDataAdmissaoFuncionario { get; set; }
        public bool ExibirDataDemissaoFuncionario { get; set; }
        public bool ExibirDataNascimentoFuncionario { get; set; }
        public bool ExibirDepartamentoFuncionario { get; set; }
        public bool ExibirEscalaFuncionario { get; set; }
        public bool ExibirFilialFuncionario { get; set; }
        public bool ExibirNumeroFichaFuncionario { get; set; }
        public bool ExibirPisPasepFuncionario { get; set; }
    }

    /// <summary>
    /// Lookup box for positions. The F4 list comes from CargoBiz.Busca, the box shows Codigo and
    /// Descricao, and the stored value is the position Id. LeValor turns the value into a ushort
    /// with Conversao.ParaUshort and returns null while no company is open.
    /// </summary>
    public class CargoTextBox : RadarF4TextBox
    {
        protected override IEnumerable<object> BuscaRegistros() => new CargoBiz(RadarInstance.EmpresaAtual).Busca();
        protected override string CodigoDe(object registro) => ((Cargo)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((Cargo)registro).Descricao;
        protected override object ValorDe(object registro) => ((Cargo)registro).Id;
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? new CargoBiz(RadarInstance.EmpresaAtual).Le(Conversao.ParaUshort(valor)) : null;
    }

    /// <summary>Empregado pelo código (demitidos conforme ExibirDemitidos).</summary>
    public class FuncionarioTextBox : RadarF4TextBox
    {
        /// <summary>
        /// Read on every search, so a change affects the next F4 list and also the next LeValor
        /// lookup, which searches that same list.
        /// </summary>
        public bool ExibirDemitidos { get; set; }
        public FilialTextBox FilialTextBox { get; set; }

        /// <summary>
        /// A new FuncionarioBiz on each access, bound to the company that is current at that
        /// moment.
        /// </summary>
        public FuncionarioBiz FuncionarioBiz => new FuncionarioBiz(RadarInstance.EmpresaAtual);

        protected override IEnumerable<object> BuscaRegistros() => FuncionarioBiz.BuscaSimplificado(new FuncionarioFiltro { IncluirDemitidos = ExibirDemitidos });
        protected override string CodigoDe(object registro) => ((FuncionarioSimplificado)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((FuncionarioSimplificado)registro).Nome;
        protected override object ValorDe(object registro) => ((FuncionarioSimplificado)registro).Id;

        /// <summary>
        /// Resolves an id by scanning the filtered summary list rather than reading one employee.
        /// As a result, the id of a dismissed employee resolves to null while ExibirDemitidos is
        /// false.
        /// </summary>
        protected override object LeValor(object valor)
        {
            if (!RadarInstance.TemEmpresaAberta) return null;
            var id = Convert.ToUInt32(valor);
            // A null or zero value converts to 0, which means no employee and returns null without
            // running a search.
            return id == 0 ? null : BuscaRegistros().Cast<FuncionarioSimplificado>().FirstOrDefault(f => f.Id == id);
        }

        /// <summary>
        /// Hidden from the designer and its serialization because it only reflects the runtime
        /// Registro. It is null when nothing is selected or Registro holds another type.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FuncionarioSimplificado FuncionarioSimplificadoSelecionado => Registro as FuncionarioSimplificado;
    }

    public class AdicionalTextBox : RadarF4TextBox
    {
        public bool Numerico { get; set; }

        public AdicionalBiz AdicionalBiz => new AdicionalBiz(RadarInstance.EmpresaAtual);

        protected override IEnumerable<object> BuscaRegistros() => AdicionalBiz.Busca();
        protected override string CodigoDe(object registro) => ((Adicional)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((Adicional)registro).Descricao;
        protected override object ValorDe(object registro) => ((Adicional)registro).Id;
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? AdicionalBiz.Le(Conversao.ParaUshort(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Adicional AdicionalSelecionado => Registro as Adicional;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdAdicional
        {
            // The id travels both ways with 0 meaning none. Reading gives 0 when nothing is
            // selected. Writing 0, or writing any id while no company is open, clears Registro
            // instead of reading an addition.
            get => AdicionalSelecionado?.Id ?? 0;
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : AdicionalBiz.Le(value);
        }
    }

    /// <summary>Histórico pelo código, dentro do grupo do módulo.</summary>
    public class HistoricoTextBox : RadarF4TextBox
    {
        /// <summary>
        /// Starts at Modulo.Nenhum, which HistoricoBiz.Busca treats as no filter, so until
        /// DefiniGrupoPadrao is called the F4 list shows histories of every group.
        /// </summary>
        private Modulo grupo = Modulo.Nenhum;

        public HistoricoBiz HistoricoBiz => new HistoricoBiz(RadarInstance.EmpresaAtual);

        /// <summary>
        /// Narrows only the F4 list; LeValor and IdHistorico read by id whatever the group.
        /// </summary>
        public void DefiniGrupoPadrao(Modulo modulo) => grupo = modulo;

        protected override IEnumerable<object> BuscaRegistros() => HistoricoBiz.Busca(grupo);
        protected override string CodigoDe(object registro) => ((Historico)registro).Codigo;
        protected override string DescricaoDe(object registro) => ((Historico)registro).Descricao;
        protected override object ValorDe(object registro) => ((Historico)registro).Id;
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? HistoricoBiz.Le(Conversao.ParaUshort(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Historico HistoricoSelecionado => Registro as Historico;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdHistorico
        {
            // Same convention as AdicionalTextBox.IdAdicional: 0 reads as no selection, and
            // setting 0 or setting with no open company clears Registro.
            get => HistoricoSelecionado?.Id ?? 0;
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : HistoricoBiz.Le(value);
        }
    }
}

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
    public enum TipoDependente
    {
        Dependente,
        Beneficiario
    }

    /// <summary>
    /// Adicionais de um empregado: a lista (do registro em edição) e a inclusão/exclusão de um
    /// item. Itens de adicional coletivo são mostrados mas só saem pela tela coletiva.
    /// </summary>
    public class AdicionaisUserControl : UserControl
    {
        private readonly WKGrid grid = new WKGrid { Dock = DockStyle.Fill };
        private readonly Panel painel = new Panel { Dock = DockStyle.Bottom, Height = 64 };
        private readonly WK.Radar.Windows.AdicionalTextBox adicionalTextBox = new WK.Radar.Windows.AdicionalTextBox { Left = 70, Top = 6, Width = 60 };
        private readonly Label adicionalLabel = new Label { Left = 135, Top = 9, Width = 200 };
        private readonly WKValorTextBox valorTextBox = new WKValorTextBox { Left = 70, Top = 34, Width = 90 };
        /// <summary>
        /// A start left at MesAno.MinValue is refused by Inclui. An end left at MinValue means an
        /// open-ended period (see AdicionalEmpregado.CruzaPeriodo).
        /// </summary>
        private readonly DataTextBox inicioTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Text = "00/0000", Left = 230, Top = 34, Width = 60 };
        private readonly DataTextBox finalTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno, Text = "00/0000", Left = 310, Top = 34, Width = 60 };
        private readonly Button incluirButton = new Button { Text = "Incluir", Left = 380, Top = 32, Width = 70 };
        private readonly Button excluirButton = new Button { Text = "Excluir", Left = 455, Top = 32, Width = 70 };
        /// <summary>
        /// The same object the host holds as Editado, not a copy: Inclui and ExcluiSelecionado
        /// change its Adicionais list directly, and the validator reads it. While it is null,
        /// Inclui returns false and ExcluiSelecionado does nothing.
        /// </summary>
        private Funcionario funcionario;

        public AdicionaisUserControl()
        {
            adicionalTextBox.DescricaoLabel = adicionalLabel;
            // Columns bind by property name to AdicionalEmpregado. The Coletivo column shows
            // Codigo, which stays ChaveComposta.MinValue for an individual item and holds the
            // group code for an item copied from a collective addition.
            grid.Columns.AddRange(new[]
            {
                new WKGridColumn("Coletivo", 95, "Codigo"),
                new WKGridColumn("Adicional", 70, "IdAdicional"),
                new WKGridColumn("Valor", 90, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right, "Valor"),
                new WKGridColumn("Tipo", 80, "TipoValor"),
                new WKGridColumn("Início", 70, "InicioPeriodo"),
                new WKGridColumn("Final", 70, "FinalPeriodo")
            });
            painel.Controls.AddRange(new Control[]
            {
                new Label { Text = "Adicional:", Left = 4, Top = 9, AutoSize = true }, adicionalTextBox, adicionalLabel,
                new Label { Text = "Valor:", Left = 4, Top = 37, AutoSize = true }, valorTextBox,
                new Label { Text = "Período:", Left = 170, Top = 37, AutoSize = true }, inicioTextBox,
                new Label { Text = "a", Left = 295, Top = 37, AutoSize = true }, finalTextBox, incluirButton, excluirButton
            });
            // The grid is added before the bottom-docked panel. WinForms docks the later-added
            // control first, so the panel takes its 64 pixels at the bottom and the grid fills the
            // rest.
            Controls.Add(grid);
            Controls.Add(painel);
            incluirButton.Click += (s, e) => Inclui();
            excluirButton.Click += (s, e) => ExcluiSelecionado();
        }

        public TipoDependente TipoDependentes { get; set; }

        /// <summary>Última recusa de inclusão (vazia quando aceita).</summary>
        public string UltimaMensagem { get; private set; } = string.Empty;

        /// <summary>Os campos do item (para quem chama preencher).</summary>
        public WK.Radar.Windows.AdicionalTextBox AdicionalTextBox => adicionalTextBox;
        public WKValorTextBox ValorTextBox => valorTextBox;
        public DataTextBox InicioTextBox => inicioTextBox;
        public DataTextBox FinalTextBox => finalTextBox;
        public WKGrid Grid => grid;

        /// <summary>Liga a validação dos adicionais à do formulário.</summary>
        public void SetFormValidator(FormValidator validator)
        {
            var v = new CustomValidator { ControlToValidate = grid, ErrorMessage = "Os adicionais do empregado devem ser revisados." };
            // The form is invalid while any item of the employee has IdAdicional 0, and valid when
            // no employee is loaded. The lambda reads the field when validation runs, so it
            // follows whichever employee OnMostraRegistros loaded last.
            v.CustomValidation += (s, e) => e.IsValid = funcionario == null || funcionario.Adicionais.All(a => a.IdAdicional != 0);
            validator.Validators.Add(v);
        }

        public void HabilitaCamposFuncionario(bool demitido, bool habilita)
        {
            // A dismissed employee always gets a disabled input panel (fields and both buttons),
            // even when habilita is true. The grid stays enabled for viewing.
            painel.Enabled = habilita && !demitido;
        }

        public void OnMostraRegistros(WK.Windows.Forms.RegistroEventArgs e)
        {
            // Only the first record counts. An empty set, or a record whose edited object is not a
            // Funcionario, empties the grid.
            funcionario = e.Registros.Count > 0 ? e.Registros[0].Editado as Funcionario : null;
            Recarrega();
        }

        private void Recarrega()
        {
            // The grid receives an array snapshot of the list, so it must be rebuilt after every
            // change; Reload then redraws from it.
            grid.DataSource = funcionario?.Adicionais.ToArray() ?? new AdicionalEmpregado[0];
            grid.Reload();
        }

        /// <summary>
        /// Inclui o item no empregado em edição. Recusa: sem adicional ou início, início depois
        /// do final, mês/ano até o bloqueio de lançamentos, ou o mesmo adicional no período.
        /// </summary>
        public bool Inclui()
        {
            // Cleared first, so a true result never leaves an older refusal visible. When no
            // employee is loaded the method returns false with an empty message and shows nothing.
            UltimaMensagem = string.Empty;
            if (funcionario == null) return false;
            string erro = null;
            // The lock month (BloquearAte) of the open company's posting periods, used only by the
            // last check.
            var p = ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).Periodos;
            // The checks run in order, and only the first failure is reported. An end left at
            // MinValue skips the end-before-start check. With the period setting on, the start
            // must be strictly after the lock month: a start equal to BloquearAte is refused and
            // the month after it passes.
            if (adicionalTextBox.AdicionalSelecionado == null) erro = "O adicional deve ser informado.";
            else if (inicioTextBox.MesAno == MesAno.MinValue) erro = "O início do período deve ser informado.";
            else if (finalTextBox.MesAno != MesAno.MinValue && finalTextBox.MesAno < inicioTextBox.MesAno) erro = "O final do período informado deve ser maior ou igual ao início do período.";
            else if (WK.Radar.Folha.Configurations.RadarFolhaAppSettings.CriticarPeriodoLancamentos && inicioTextBox.MesAno <= p.BloquearAte)
                erro = $"O início do período deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({p.BloquearAte}).";
            if (erro == null)
            {
                // A TipoValor of Nulo from the value box is stored as TipoValor.Valor. Id stays 0
                // and Codigo stays ChaveComposta.MinValue, marking a new individual item;
                // FuncionarioBiz.GravaMovimento gives it an id when saving.
                var item = new AdicionalEmpregado
                {
                    IdAdicional = adicionalTextBox.IdAdicional,
                    Valor = valorTextBox.Valor,
                    TipoValor = valorTextBox.TipoValor == TipoValor.Nulo ? TipoValor.Valor : valorTextBox.TipoValor,
                    InicioPeriodo = inicioTextBox.MesAno,
                    FinalPeriodo = finalTextBox.MesAno
                };
                try
                {
                    // Appended at the end with validation on. AdicionaAdicional throws
                    // FuncionarioConsistenciaException when the employee already has the same
                    // addition in an overlapping period, and that message becomes the refusal.
                    funcionario.AdicionaAdicional(funcionario.Adicionais.Count, new[] { item }, true, out _);
                }
                catch (FuncionarioConsistenciaException ex)
                {
                    erro = ex.Message;
                }
            }
            // Every refusal is both stored in UltimaMensagem and shown as a warning owned by the
            // form; the list and the grid stay unchanged.
            if (erro != null)
            {
                UltimaMensagem = erro;
                MessageBox.Show(FindForm(), erro, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Recarrega();
            return true;
        }

        /// <summary>
        /// Removes the selected item from the employee's list in memory only; nothing is saved
        /// here. With no selection or no employee loaded it does nothing.
        /// </summary>
        private void ExcluiSelecionado()
        {
            var item = grid.GetSelectedItem<AdicionalEmpregado>();
            if (item == null || funcionario == null) return;
            var p = ArmazemRadar.Dados(RadarInstance.EmpresaAtual.Empresa).Periodos;
            // With the period setting on, an item starting at or before the lock month cannot be
            // removed.
            if (WK.Radar.Folha.Configurations.RadarFolhaAppSettings.CriticarPeriodoLancamentos && item.InicioPeriodo <= p.BloquearAte)
            {
                MessageBox.Show(FindForm(), $"Não é permitido excluir adicionais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({p.BloquearAte}).", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The grid's array holds the same objects as the list, so Remove finds the item by
            // reference.
            funcionario.Adicionais.Remove(item);
            Recarrega();
        }
    }
}
