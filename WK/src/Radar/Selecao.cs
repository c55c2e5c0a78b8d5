/*
 * Windows Forms controls and dialogs for choosing what eSocial and payroll work acts on:
 * employees, companies and their branches, branches of one head office, event types, a responsible
 * person, and the user's eSocial environment and layout version. Each list control rebuilds its
 * nodes from data that `RadarInstance`, `ArmazemRadar` or a Biz class returns for the open
 * company. Callers read the result back through properties that walk the checked nodes. When no
 * company is open, the list controls stay empty. The last helper turns the user's eSocial settings
 * into a coloured label on the toolbar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
    public enum ModoFilialTreeView
    {
        Todos,
        SomenteMatrizes
    }

    /// <summary>
    /// Seleção de empregados (com marcação) ou, no modo de várias empresas, de empresas e suas
    /// filiais ativas.
    /// </summary>
    public class SelecaoFuncionariosControl : UserControl, ISupportInitialize, IControleValor
    {
        /// <summary>
        /// Reading returns `Selecionados`. Writing anything that is not a `uint[]` yields null,
        /// which the `Selecionados` setter treats as an empty array, so every employee node is
        /// unchecked.
        /// </summary>
        object IControleValor.Valor
        {
            get => Selecionados;
            set => Selecionados = value as uint[];
        }

        /// <summary>
        /// One tree serves both modes. Node `Tag` holds an employee, a company or a `Filial`, and
        /// each getter uses the tag type to pick the nodes it reads.
        /// </summary>
        private readonly TreeView arvore = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };
        private bool habilitarMultiEmpresa;
        private bool ocultarFiliais;

        public SelecaoFuncionariosControl()
        {
            Controls.Add(arvore);
        }

        public bool ExibirContextMenuDemitidos { get; set; }
        public bool ExibirDemitidos { get; set; }
        public bool SomenteFiliaiseSocial { get; set; }
        public bool TreeCargos { get; set; }
        public bool TreeCentroCusto { get; set; }
        public bool TreeDepartamentos { get; set; }
        public bool TreeEscalas { get; set; }
        public bool TreeSindicatos { get; set; }
        public bool UtilizaFiltroHistorico { get; set; }
        public bool IniciarSelecionados { get; set; }
        public bool MultiEmpresa { get; set; }
        public bool OcultarEmpregados { get; set; }
        public ushort[] IdsFiliaisSelecionadas { get; set; } = new ushort[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FuncionarioSimplificado[] Funcionarios { get; set; }

        /// <summary>Lista empresas (e filiais) em vez de empregados.</summary>
        public bool HabilitarMultiEmpresa
        {
            get => habilitarMultiEmpresa;
            // Only `true` rebuilds the tree. Setting `false` leaves the company nodes in place
            // until `Mostra` is called.
            set
            {
                habilitarMultiEmpresa = value;
                if (value) MostraEmpresas();
            }
        }

        public bool OcultarFiliais
        {
            get => ocultarFiliais;
            set
            {
                ocultarFiliais = value;
                // Rebuilds at once only in company mode, so showing or hiding branches takes
                // effect without another call.
                if (habilitarMultiEmpresa) MostraEmpresas();
            }
        }

        /// <summary>
        /// Nothing is deferred during designer initialisation, so a setter such as
        /// `HabilitarMultiEmpresa = true` builds the tree while the form is still being set up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Suspends tree redraw while a caller checks or unchecks many nodes.
        /// </summary>
        public void BeginUpdate() => arvore.BeginUpdate();
        public void EndUpdate() => arvore.EndUpdate();

        private void MostraEmpresas()
        {
            // The tree is cleared first, so when no company is open the result is an empty tree
            // and the check handler is not attached.
            arvore.Nodes.Clear();
            if (!RadarInstance.TemEmpresaAberta) return;
            foreach (var empresa in RadarInstance.GetEmpresasInstaladas())
            {
                var no = arvore.Nodes.Add(empresa.ToString());
                no.Tag = empresa;
                if (ocultarFiliais) continue;
                // Only active branches of each installed company become child nodes, each tagged
                // with its `Filial`.
                foreach (var f in ArmazemRadar.Dados(empresa.Empresa).Filiais.Where(f => f.Ativa))
                    no.Nodes.Add(f.ToString()).Tag = f;
                no.Expand();
            }
            // Removing before adding keeps exactly one `PropagaMarca` subscription however many
            // times the tree is rebuilt.
            arvore.AfterCheck -= PropagaMarca;
            arvore.AfterCheck += PropagaMarca;
        }

        private void PropagaMarca(object sender, TreeViewEventArgs e)
        {
            // Code that sets `Checked`, including the child loop below and the
            // `EmpresasSelecionadas` setter, raises `AfterCheck` with `Unknown`. Skipping those
            // events means only user clicks cascade, and the cascade stops after one level.
            if (e.Action == TreeViewAction.Unknown) return;
            // Checking or unchecking a company copies its state to all its branches. Changing a
            // branch does not update the company node.
            foreach (TreeNode filho in e.Node.Nodes) filho.Checked = e.Node.Checked;
        }

        /// <summary>Empresas marcadas, cada uma com as filiais marcadas (todas, se ocultas).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AbreEmpresaResult[] EmpresasSelecionadas
        {
            get
            {
                // Example: branches 1, 2 and 3 with 1 and 3 checked give `FiliaisAtivas` [1, 3]. A
                // checked company whose branches are all unchecked is left out.
                var lista = new List<AbreEmpresaResult>();
                foreach (TreeNode no in arvore.Nodes)
                {
                    if (!(no.Tag is AbreEmpresaResult e)) continue;
                    var filiais = no.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => ((Filial)n.Tag).Id).ToArray();
                    // With branches hidden, the company node's own check decides, and the result
                    // is built without setting `FiliaisAtivas`.
                    if (ocultarFiliais && no.Checked) lista.Add(new AbreEmpresaResult(e));
                    else if (filiais.Length > 0) lista.Add(new AbreEmpresaResult(e) { FiliaisAtivas = filiais });
                }
                return lista.ToArray();
            }
            set
            {
                // Rebuilds the company tree when it is empty or currently holds employees, so
                // selections can be set before the list is shown.
                if (arvore.Nodes.Count == 0 || !(arvore.Nodes[0].Tag is AbreEmpresaResult)) MostraEmpresas();
                foreach (TreeNode no in arvore.Nodes)
                {
                    // Matches by the `Empresa` key. A null array unchecks every node.
                    var sel = value?.FirstOrDefault(x => x.Empresa == (no.Tag as AbreEmpresaResult)?.Empresa);
                    no.Checked = sel != null;
                    foreach (TreeNode f in no.Nodes) f.Checked = sel != null && sel.FiliaisAtivas.Contains(((Filial)f.Tag).Id);
                }
            }
        }

        /// <summary>
        /// Goes through the setter, so it may rebuild the company tree. `LimpaSelecionados`
        /// unchecks in place in either mode.
        /// </summary>
        public void LimpaEmpresasSelecionadas() => EmpresasSelecionadas = new AbreEmpresaResult[0];

        public void LimpaSelecionados()
        {
            foreach (TreeNode no in arvore.Nodes)
            {
                no.Checked = false;
                foreach (TreeNode f in no.Nodes) f.Checked = false;
            }
        }

        /// <summary>Lista os empregados do filtro (demitidos conforme o filtro).</summary>
        public void Mostra(FuncionarioFiltro filtro)
        {
            // Employee mode is a flat list of root nodes tagged with `FuncionarioSimplificado`,
            // each starting checked or not according to `IniciarSelecionados`.
            arvore.Nodes.Clear();
            if (!RadarInstance.TemEmpresaAberta) return;
            foreach (var f in new FuncionarioBiz(RadarInstance.EmpresaAtual).BuscaSimplificado(filtro))
            {
                var no = arvore.Nodes.Add(f.ToString());
                no.Tag = f;
                no.Checked = IniciarSelecionados;
            }
        }

        /// <summary>Lista os empregados do filtro; marcados todos ou nenhum.</summary>
        public void Seleciona(FuncionarioFiltro filtro, bool marcados)
        {
            // Alters the caller's filter. `ExibirDemitidos` can only turn dismissed employees on,
            // never off.
            filtro.IncluirDemitidos = filtro.IncluirDemitidos || ExibirDemitidos;
            Mostra(filtro);
            // Overrides the initial state set by `Mostra` with `marcados`.
            foreach (TreeNode no in arvore.Nodes) no.Checked = marcados;
        }

        /// <summary>Ids dos empregados marcados.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uint[] Selecionados
        {
            // Reads only root nodes tagged as employees, so in company mode it returns an empty
            // array.
            get => arvore.Nodes.Cast<TreeNode>().Where(n => n.Checked && n.Tag is FuncionarioSimplificado).Select(n => ((FuncionarioSimplificado)n.Tag).Id).ToArray();
            set
            {
                // Null clears every check. Ids with no node in the tree are ignored.
                var ids = value ?? new uint[0];
                foreach (TreeNode no in arvore.Nodes)
                    if (no.Tag is FuncionarioSimplificado f) no.Checked = ids.Contains(f.Id);
            }
        }
    }

    /// <summary>Árvore das filiais da matriz, com marcação das que geram eventos.</summary>
    public class FilialTreeViewSelecaoeSocial : TreeView
    {
        /// <summary>
        /// Zero means no head office, and `PopulateTree` then leaves the tree empty.
        /// </summary>
        private ushort idMatriz;

        public bool DemonstrarMatrizFilial { get; set; }
        public bool DeveExpandir { get; set; }
        public bool PropagaAscendente { get; set; }
        public bool SomenteLeitura { get; set; }
        public ModoFilialTreeView Modo { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Filial FilialSelecionada
        {
            // Returns the highlighted node's branch, not the checked ones, or null when nothing is
            // highlighted.
            get => SelectedNode?.Tag as Filial;
            set { }
        }

        /// <summary>Matriz cujas filiais aparecem.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdMatriz
        {
            get => idMatriz;
            set
            {
                // An unchanged id is still reloaded while the tree is empty, for example when a
                // company was opened after the first attempt.
                if (idMatriz == value && Nodes.Count > 0) return;
                idMatriz = value;
                PopulateTree();
            }
        }

        public void PopulateTree()
        {
            // Checked ids are read before clearing so a rebuild keeps them. Example: 2 and 5
            // checked, new branches 5 and 7, and only 5 stays checked.
            var marcadas = GetFilialMarcadas();
            Nodes.Clear();
            if (!RadarInstance.TemEmpresaAberta || idMatriz == 0) return;
            // Keeps only branches whose `IdMatriz` equals the selected head office.
            foreach (var f in new FilialBiz(RadarInstance.EmpresaAtual).Busca(false).Where(f => f.IdMatriz == idMatriz))
            {
                var no = Nodes.Add(f.ToString());
                no.Tag = f;
                no.Checked = marcadas.Contains(f.Id);
            }
        }

        public void SetFiliaisMarcadas(ushort[] ids)
        {
            // Populates first so ids can be applied before the tree was filled. A null array
            // unchecks every node.
            if (Nodes.Count == 0) PopulateTree();
            foreach (TreeNode no in Nodes) no.Checked = ids != null && ids.Contains(((Filial)no.Tag).Id);
        }

        /// <summary>
        /// Ids of checked nodes in tree order.
        /// </summary>
        public ushort[] GetFilialMarcadas() => Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => ((Filial)n.Tag).Id).ToArray();
    }

    /// <summary>Eventos do eSocial a gerar (caixa de marcar); Filtro esconde eventos pelo nome.</summary>
    public class TipoRegistroeSocialCheckableTextBox : TextBox
    {
        /// <summary>
        /// Names of enum values to hide. Both arrays are kept non-null by their setters.
        /// </summary>
        private string[] filtro = new string[0];
        private TipoRegistroeSocial[] selecionados = new TipoRegistroeSocial[0];

        public TipoRegistroeSocialCheckableTextBox()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }

        public event EventHandler SelectedValueChanged;

        public bool MostraValoresConcatenados { get; set; }
        public bool OrdenacaoAlfabetica { get; set; }
        public float RazaoTamanho { get; set; } = 1;

        public string[] Filtro
        {
            get => filtro;
            set
            {
                filtro = value ?? new string[0];
                // Reapplying the selection drops values that are now hidden, rewrites the text and
                // raises `SelectedValueChanged` even when nothing was removed.
                Selecionados = selecionados.Where(Disponiveis.Contains).ToArray();
            }
        }

        /// <summary>
        /// Recomputed on every call from all enum values, hiding those whose exact `ToString` name
        /// is in `Filtro`.
        /// </summary>
        public TipoRegistroeSocial[] Disponiveis => Enum.GetValues(typeof(TipoRegistroeSocial)).Cast<TipoRegistroeSocial>().Where(t => !filtro.Contains(t.ToString())).ToArray();

        /// <summary>Marca todos os disponíveis.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TodosSelecionados
        {
            // Also true when the filter hides every value, since `All` over an empty set is true.
            get => Disponiveis.All(selecionados.Contains);
            set => Selecionados = value ? Disponiveis : new TipoRegistroeSocial[0];
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoRegistroeSocial[] Selecionados
        {
            get => selecionados;
            set
            {
                selecionados = value ?? new TipoRegistroeSocial[0];
                // An underscore in a value name shows as a space, so `A_B` appears as "A B".
                // Entries are joined with "; ".
                Text = selecionados.Length == 0 ? "(Nenhum)" : string.Join("; ", selecionados.Select(t => t.ToString().Replace('_', ' ')));
                // Raised on every assignment, even when the value is unchanged.
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!Enabled) return;
            // The dialog receives the available values and the current choice. Only OK replaces
            // the selection, and `using` disposes the dialog either way.
            using (var form = new SelecaoRegistrosForm("Eventos", Disponiveis.Cast<object>(), selecionados.Cast<object>(), true))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK) Selecionados = form.Selecionados.Cast<TipoRegistroeSocial>().ToArray();
            }
        }
    }

    /// <summary>Responsável pelo código.</summary>
    public class ResponsavelTextBox : RadarF4TextBox
    {
        public bool CoordenadorEstagio { get; set; }
        public bool Preposto { get; set; }
        public TipoDocumento TipoDocumentoInformacao { get; set; }

        /// <summary>
        /// A new Biz bound to the company open at the moment of each access.
        /// </summary>
        public ResponsavelBiz ResponsavelBiz => new ResponsavelBiz(RadarInstance.EmpresaAtual);

        public FiltroResponsavel GetFiltroResponsavel() => new FiltroResponsavel { TipoDocumento = TipoDocumentoInformacao, Preposto = Preposto, CoordenadorEstagio = CoordenadorEstagio };

        protected override IEnumerable<object> BuscaRegistros() => ResponsavelBiz.Busca();
        /// <summary>
        /// These overrides tell the base lookup box to show `Codigo`, use `Nome` as the description
        /// and store `Id` as the value.
        /// </summary>
        protected override string CodigoDe(object registro) => ((Responsavel)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((Responsavel)registro).Nome;
        protected override object ValorDe(object registro) => ((Responsavel)registro).Id;
        /// <summary>
        /// Converts the stored value with `Conversao.ParaUshort` before reading. Returns null while
        /// no company is open.
        /// </summary>
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? ResponsavelBiz.Le(Conversao.ParaUshort(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Responsavel ResponsavelSelecionado
        {
            get => Registro as Responsavel;
            set => Registro = value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdResponsavel
        {
            // Zero stands for no selection, both when reading and when writing.
            get => ResponsavelSelecionado?.Id ?? 0;
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : ResponsavelBiz.Le(value);
        }
    }
}

namespace WK.Radar.Folha.Windows
{
    /// <summary>Tipos de período do eSocial.</summary>
    public class TipoPeriodoeSocialComboBox : BaseEnumComboBox<TipoPeriodoeSocial>
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoPeriodoeSocial TipoSelecionado
        {
            // Alias of the base `Selecionado`.
            get => Selecionado;
            set => Selecionado = value;
        }
    }

    /// <summary>Configurações do eSocial do usuário: ambiente e versão do leiaute.</summary>
    public class UsuarioeSocialForm : WK.Radar.Windows.RadarDataForm
    {
        private readonly BaseEnumComboBox<TipoIdentificacaoAmbiente> ambienteComboBox = new BaseEnumComboBox<TipoIdentificacaoAmbiente> { Left = 120, Top = 12, Width = 180 };
        private readonly ComboBox versaoComboBox = new ComboBox { Left = 120, Top = 42, Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };

        public UsuarioeSocialForm(UsuarioeSocial usuario)
        {
            Text = "Configurações eSocial";
            ClientSize = new Size(320, 115);
            StartPosition = FormStartPosition.CenterParent;
            // Layout versions are stored as decimals.
            versaoComboBox.Items.AddRange(new object[] { 1.0m, 1.1m, 1.2m, 1.3m });
            var ok = new Button { Text = "OK", Left = 150, Top = 80, DialogResult = DialogResult.OK };
            var cancelar = new Button { Text = "Cancelar", Left = 235, Top = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Ambiente:", Left = 10, Top = 15, AutoSize = true }, ambienteComboBox,
                new Label { Text = "Versão (S-):", Left = 10, Top = 45, AutoSize = true }, versaoComboBox, ok, cancelar
            });
            AcceptButton = ok;
            CancelButton = cancelar;
            ambienteComboBox.Selecionado = usuario.Ambiente;
            // A stored version outside the fixed list is appended so it can still be shown
            // selected instead of leaving the box blank.
            if (!versaoComboBox.Items.Contains(usuario.VersaoLeiaute)) versaoComboBox.Items.Add(usuario.VersaoLeiaute);
            versaoComboBox.SelectedItem = usuario.VersaoLeiaute;
        }

        public TipoIdentificacaoAmbiente AmbienteeSocial => ambienteComboBox.Selecionado;
        /// <summary>
        /// Falls back to 1.2 when nothing is selected.
        /// </summary>
        public decimal VersaoLeiaute => versaoComboBox.SelectedItem is decimal d ? d : 1.2m;
    }
}

namespace WK.Radar.Folha.Windows.Helpers
{
    /// <summary>Rótulo na barra de ferramentas com o ambiente do eSocial em uso.</summary>
    public static class LabelTipoAmbienteHelper
    {
        /// <summary>
        /// `label` is created on the first call and returned through `ref`, so later calls update
        /// the same control instead of adding another.
        /// </summary>
        public static void AtualizaLabelTipoAmbiente(ref Label label, ref WK.Radar.Windows.RadarToolBar toolBar, UsuarioeSocial usuario)
        {
            if (label == null)
            {
                label = new Label { AutoSize = true, Top = 6, Font = new Font(toolBar.Font, FontStyle.Bold) };
                toolBar.Controls.Add(label);
            }
            // The version is formatted with one decimal in the current culture, so 1.2 may read
            // "S-1,2" under a comma-decimal culture.
            label.Text = "Ambiente: " + EnumHelper.GetDescricao(usuario.Ambiente) + $" | Leiaute S-{usuario.VersaoLeiaute:0.0}";
            // Green only for production. Every other environment shows in red.
            label.ForeColor = usuario.Ambiente == TipoIdentificacaoAmbiente.Producao ? Color.DarkGreen : Color.DarkRed;
            // Right-aligned with a 10-pixel margin but never left of 300. Example: toolbar 800 and
            // label 250 give 540, while toolbar 500 gives 240, clamped to 300.
            label.Left = Math.Max(toolBar.Width - label.PreferredWidth - 10, 300);
            // Right anchoring keeps the label's distance from the right edge when the toolbar is
            // resized.
            label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }
    }
}
