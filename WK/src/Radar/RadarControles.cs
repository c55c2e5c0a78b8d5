/*
 * Provides the period tree views and the Radar code-entry controls. DataTreeView builds one root,
 * then year nodes tagged with a ushort year, then month nodes tagged by a virtual factory, and
 * turns each selection into a root, year or month event. CompetenciaTreeView tags months with
 * Competencia, adds month 13 and raises its own event instead. The code boxes share one pattern: a
 * subclass supplies the records and how to read their code, F4 opens SelecaoRegistrosForm over
 * those records, and leaving the box resolves the typed codes back to records. Records are looked
 * up only while RadarInstance has a company open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Filtro.Interface;
using WK.Windows.Forms;

namespace WK.Windows.Forms
{
    public class AnoSelecionadoEventArgs : EventArgs
    {
        public AnoSelecionadoEventArgs(ushort ano) { Ano = ano; }
        public ushort Ano { get; }
    }

    public delegate void DataTreeViewAnoEventHandler(object sender, AnoSelecionadoEventArgs e);

    public class MesAnoSelecionadoEventArgs : EventArgs
    {
        public MesAnoSelecionadoEventArgs(MesAno mesAno) { MesAno = mesAno; }
        public MesAno MesAno { get; }
    }

    public delegate void DataTreeViewMesAnoEventHandler(object sender, MesAnoSelecionadoEventArgs e);

    /// <summary>
    /// Árvore de períodos: raiz, anos e meses. Selecionar um nó avisa o que foi escolhido.
    /// </summary>
    public class DataTreeView : TreeView
    {
        /// <summary>
        /// Set while MontaPeriodo rebuilds the nodes, so selections that TreeView raises during
        /// Clear and Add do not reach the Selecionou events.
        /// </summary>
        private bool carregando;
        private WK.Radar.Objetos.PeriodosEmpresarial periodosEmpresarial = new WK.Radar.Objetos.PeriodosEmpresarial();

        /// <summary>Mostra datas nos nós (não usado: os nós mostram mês/ano).</summary>
        public bool MostrarData { get; set; }

        /// <summary>Texto do nó raiz.</summary>
        public string RootName { get; set; }

        /// <summary>Meses fechados da empresa, em cinza.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WK.Radar.Objetos.PeriodosEmpresarial PeriodosEmpresarial
        {
            get => periodosEmpresarial;
            set
            {
                // A null value becomes an empty set, so the getter never returns null and Contains
                // below can always be called.
                periodosEmpresarial = value ?? new WK.Radar.Objetos.PeriodosEmpresarial();
                // Only nodes that already exist are recolored. MontaPeriodo leaves new months in
                // the default color, so this property must be set again after SetPeriodo for the
                // gray marks to cover the new nodes.
                if (Nodes.Count == 0) return;
                foreach (TreeNode ano in Nodes[0].Nodes)
                    foreach (TreeNode mes in ano.Nodes)
                    {
                        // Competencia tags are compared through their ParaMesAno value and MesAno
                        // tags directly; any other tag falls back to MesAno.MinValue.
                        var m = mes.Tag is Competencia c ? c.ParaMesAno() : mes.Tag is MesAno x ? x : MesAno.MinValue;
                        // Months outside the set get the tree's ForeColor back, so assigning a
                        // smaller set also clears earlier gray marks.
                        mes.ForeColor = periodosEmpresarial.Contains(m) ? SystemColors.GrayText : ForeColor;
                    }
            }
        }

        public DataTreeView()
        {
            // Keeps the selected period highlighted when focus moves to another control.
            HideSelection = false;
        }

        public event TreeViewEventHandler SelecionouElementoRaiz;
        public event DataTreeViewAnoEventHandler SelecionouAno;
        public event DataTreeViewMesAnoEventHandler SelecionouMesAno;

        protected virtual string TextoRaiz => "Todos";
        protected virtual int UltimoMes => 12;

        /// <summary>Monta os nós do período dado (anos do início ao fim, meses de cada ano).</summary>
        protected void MontaPeriodo(MesAno inicio, MesAno fim)
        {
            carregando = true;
            BeginUpdate();
            Nodes.Clear();
            var raiz = Nodes.Add(string.IsNullOrEmpty(RootName) ? TextoRaiz : RootName);
            // With no start (MinValue), or with an end before the start, the tree holds only the
            // root.
            if (inicio != MesAno.MinValue && fim >= inicio)
            {
                // The last year is capped at the year after the current one. An end three years
                // ahead still stops at next year, while an earlier end is kept as given.
                int anoFim = Math.Min((int)fim.Ano, DateTimeHelper.Now.Year + 1);
                for (int ano = inicio.Ano; ano <= anoFim; ano++)
                {
                    var noAno = raiz.Nodes.Add(ano.ToString());
                    // The ushort tag is what marks a year node: AnoSelecionado and OnAfterSelect
                    // recognise years only by it, so month tags must never be ushort.
                    noAno.Tag = (ushort)ano;
                    // UltimoMes is 12 here and 13 in CompetenciaTreeView; MesNoPeriodo decides
                    // which of those months fall between the start and the end.
                    for (int mes = 1; mes <= UltimoMes; mes++)
                    {
                        if (!MesNoPeriodo(ano, mes, inicio, fim)) continue;
                        var no = noAno.Nodes.Add(NomeMes(mes, ano));
                        // The tag type chosen by CriaTagMes decides which event OnSelecionouMes
                        // raises for this node.
                        no.Tag = CriaTagMes(mes, ano);
                    }
                }
            }
            raiz.Expand();
            EndUpdate();
            carregando = false;
        }

        protected virtual bool MesNoPeriodo(int ano, int mes, MesAno inicio, MesAno fim)
        {
            // Months above 12 are compared as December. For a period ending in December of a year,
            // month 13 of that year passes; for one ending in November, it does not.
            var m = new MesAno(Math.Min(mes, 12), ano);
            return m >= inicio && m <= fim;
        }

        protected virtual string NomeMes(int mes, int ano) => $"{mes:00}/{ano}";
        protected virtual object CriaTagMes(int mes, int ano) => new MesAno(mes, ano);

        /// <summary>
        /// Rebuilds the whole tree, so the previous selection is lost.
        /// </summary>
        public void SetPeriodo(MesAno inicio, MesAno fim) => MontaPeriodo(inicio, fim);

        /// <summary>Ano do nó selecionado (0 sem ano).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort AnoSelecionado
        {
            get
            {
                // Walks from the selected node up to the root, so a month node yields the year of
                // its parent node. The root, or no selection at all, gives 0.
                for (var n = SelectedNode; n != null; n = n.Parent)
                    if (n.Tag is ushort a) return a;
                return 0;
            }
            set
            {
                if (Nodes.Count == 0) return;
                // Searches only the year nodes under the root; a year that is not in the tree
                // leaves the selection unchanged.
                var no = Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag is ushort a && a == value);
                if (no != null) SelectedNode = no;
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // Selections made while the tree is being rebuilt are ignored.
            if (carregando || e.Node == null) return;
            // A node with no parent is the root, and a ushort tag marks a year; any other node is
            // passed to OnSelecionouMes as a month.
            if (e.Node.Parent == null) SelecionouElementoRaiz?.Invoke(this, e);
            else if (e.Node.Tag is ushort ano) SelecionouAno?.Invoke(this, new AnoSelecionadoEventArgs(ano));
            else OnSelecionouMes(e.Node.Tag);
        }

        protected virtual void OnSelecionouMes(object tag)
        {
            // Only MesAno tags raise SelecionouMesAno, so a subclass that tags months differently
            // must override this method.
            if (tag is MesAno m) SelecionouMesAno?.Invoke(this, new MesAnoSelecionadoEventArgs(m));
        }
    }
}

namespace WK.Radar.Windows
{
    public class CompetenciaTreeViewEventArgs : EventArgs
    {
        public CompetenciaTreeViewEventArgs(Competencia competencia) { Competencia = competencia; }
        public Competencia Competencia { get; }
    }

    public delegate void CompetenciaTreeViewEventHandler(object sender, CompetenciaTreeViewEventArgs e);

    /// <summary>Árvore de competências (o 13º incluído); os meses fechados aparecem em cinza.</summary>
    public class CompetenciaTreeView : DataTreeView
    {

        /// <summary>
        /// Raised instead of SelecionouMesAno. The override of OnSelecionouMes below does not call
        /// the base, so SelecionouMesAno never fires in this tree.
        /// </summary>
        public event CompetenciaTreeViewEventHandler SelecionouCompetencia;

        protected override string TextoRaiz => "Competências";
        /// <summary>
        /// Adds a thirteenth month to each year; MesNoPeriodo decides where it falls in the period.
        /// </summary>
        protected override int UltimoMes => 13;

        /// <summary>
        /// Delegates to the base, which clamps month 13 to 12. The 13º of a year therefore appears
        /// exactly when December of that year is inside the period.
        /// </summary>
        protected override bool MesNoPeriodo(int ano, int mes, MesAno inicio, MesAno fim) => base.MesNoPeriodo(ano, mes, inicio, fim);
        protected override string NomeMes(int mes, int ano) => mes == 13 ? $"13/{ano} (13º salário)" : $"{mes:00}/{ano}";
        protected override object CriaTagMes(int mes, int ano) => new Competencia(mes, ano);

        /// <summary>
        /// Both ends are converted with ParaMesAno, and MesNoPeriodo compares those MesAno values.
        /// </summary>
        public void SetPeriodo(Competencia inicio, Competencia fim) => MontaPeriodo(inicio.ParaMesAno(), fim.ParaMesAno());

        protected override void OnSelecionouMes(object tag)
        {
            if (tag is Competencia c) SelecionouCompetencia?.Invoke(this, new CompetenciaTreeViewEventArgs(c));
        }
    }

    /// <summary>Árvore de meses/anos dos lançamentos do Radar.</summary>
    public class RadarDataTreeView : DataTreeView
    {
        protected override string TextoRaiz => "Períodos";
    }

    public enum TipoDigito
    {
        Inteiro,
        NumerosEMascara
    }

    /// <summary>Caixa de código com máscara ("####-######").</summary>
    public class MascaraTextBox : TextBox
    {
        public string Mascara { get; set; } = string.Empty;
        public string MensagemErro { get; set; } = string.Empty;
        public bool MostrarMascaraSempre { get; set; }
        public string TextoNaoFormatado { get; set; } = string.Empty;
        public TipoDigito TipoDigito { get; set; }
        public bool ValidaZero { get; set; }
    }

    /// <summary>Combo box do Radar; NENHUM é o item vazio.</summary>
    public class RadarComboBox : ComboBox
    {
        public const string NENHUM = "(Nenhum)";
    }

    /// <summary>Empresas do escritório; Filtro esconde empresas pelo código.</summary>
    public class EmpresaComboBox : RadarComboBox
    {
        private List<AbreEmpresaResult> empresas = new List<AbreEmpresaResult>();
        private string[] filtro = new string[0];

        public EmpresaComboBox()
        {
            // DropDownList keeps the user from typing a code that is not among the items.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool ConsiderarApenasBiro { get; set; }
        public bool MostrarEmpresaAtual { get; set; }

        public void SetEmpresas(IEnumerable<AbreEmpresaResult> lista)
        {
            // The list is copied, so later changes to the caller's collection do not reach the
            // combo; Carrega rebuilds the items at once.
            empresas = lista.ToList();
            Carrega();
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the list the combo loads from.
        /// </summary>
        public List<AbreEmpresaResult> GetEmpresas() => new List<AbreEmpresaResult>(empresas);

        public string[] Filtro
        {
            get => filtro;
            // A null filter counts as empty, and every change reloads the items.
            set { filtro = value ?? new string[0]; Carrega(); }
        }

        private void Carrega()
        {
            // The selection is saved by code before the items are cleared and restored afterwards,
            // so reloading keeps the chosen company.
            var atual = NomeEmpresaSelecionada;
            Items.Clear();
            Items.Add(NENHUM);
            // The items are the company codes as strings, placed after NENHUM at index 0; codes in
            // the filter are skipped.
            foreach (var e in empresas.Where(x => !filtro.Contains(x.Empresa))) Items.Add(e.Empresa);
            NomeEmpresaSelecionada = atual;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NomeEmpresaSelecionada
        {
            // With nothing selected the property reads as NENHUM, never null.
            get => SelectedItem as string ?? NENHUM;
            set
            {
                // Null, empty or NENHUM selects the NENHUM item when it exists.
                if (string.IsNullOrEmpty(value) || value == NENHUM) { if (Items.Count > 0) SelectedIndex = 0; return; }
                // A code that is not among the items is appended so the selection always takes.
                // For example, restoring a filtered-out code in Carrega adds it again at the end
                // of the list.
                if (!Items.Contains(value)) Items.Add(value);
                SelectedItem = value;
            }
        }

        /// <summary>
        /// Looks first in the list given to SetEmpresas and then among the installed companies,
        /// which covers codes that the setter added but that are not in that list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AbreEmpresaResult EmpresaSelecionada =>
            empresas.FirstOrDefault(e => e.Empresa == NomeEmpresaSelecionada) ?? RadarInstance.GetEmpresa(NomeEmpresaSelecionada);
    }

    /// <summary>Motivos de cálculo complementar; Filtro esconde motivos pelo nome.</summary>
    public class TipoMotivoComplementarComboBox : BaseEnumComboBox<WK.Radar.Folha.Objetos.TipoMotivoComplementar>
    {
        public bool OcultarComplementos13Salario { get; set; }
        public TipoFolha TipoFolha { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WK.Radar.Folha.Objetos.TipoMotivoComplementar TipoMotivoComplementarSelecionado
        {
            get => Selecionado;
            set => Selecionado = value;
        }
    }

    /// <summary>Janela de escolha de registros (F4): um ou vários, entre os dados.</summary>
    public class SelecaoRegistrosForm : Form
    {
        /// <summary>
        /// Only one of the two lists is placed on the form, chosen by multipla; the other stays
        /// empty.
        /// </summary>
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly ListBox listaSimples = new ListBox { Dock = DockStyle.Fill };
        private readonly bool multipla;

        public SelecaoRegistrosForm(string titulo, IEnumerable<object> registros, IEnumerable<object> marcados, bool multipla)
        {
            this.multipla = multipla;
            Text = titulo;
            ClientSize = new Size(380, 300);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            var painel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 210, Top = 6 };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 295, Top = 6 };
            painel.Controls.AddRange(new Control[] { ok, cancelar });
            // The filling list is added before the bottom panel, so the panel docks first and the
            // list takes the space that is left.
            Controls.Add(multipla ? (Control)lista : listaSimples);
            Controls.Add(painel);
            AcceptButton = ok;
            CancelButton = cancelar;
            // Pre-checked items are found with List.Contains, so marcados must hold objects equal
            // to the records: the same reference, unless Equals is overridden.
            var m = marcados?.ToList() ?? new List<object>();
            foreach (var r in registros)
            {
                if (multipla) lista.Items.Add(r, m.Contains(r));
                else listaSimples.Items.Add(r);
            }
            // A single-choice list starts on its first row, so pressing OK without a click still
            // returns a record.
            if (!multipla && listaSimples.Items.Count > 0) listaSimples.SelectedIndex = 0;
            // Double-click confirms, because setting DialogResult closes a modal dialog. The
            // handler is attached in multiple mode too, where this list is not shown.
            listaSimples.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Multiple mode returns the checked items in list order; single mode returns zero or one
        /// item.
        /// </summary>
        public object[] Selecionados => multipla ? lista.CheckedItems.Cast<object>().ToArray() : listaSimples.SelectedItem == null ? new object[0] : new[] { listaSimples.SelectedItem };
    }

    /// <summary>
    /// Caixa de busca de um registro pelo código: F4 abre a lista, a descrição vai para o
    /// rótulo ligado. RegistroChanged avisa a troca do registro.
    /// </summary>
    public abstract class RadarF4TextBox : TextBox, IControleValor
    {
        private object registro;

        protected RadarF4TextBox()
        {
            Width = 80;
        }

        public Label DescricaoLabel { get; set; }
        public bool GeneroMasculino { get; set; } = true;

        public event EventHandler RegistroChanged;

        /// <summary>Registros que a lista F4 oferece.</summary>
        protected abstract IEnumerable<object> BuscaRegistros();
        protected abstract string CodigoDe(object registro);
        protected abstract string DescricaoDe(object registro);
        protected abstract object ValorDe(object registro);
        protected abstract object LeValor(object valor);

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Registro
        {
            get => registro;
            set
            {
                // The change is measured before the field is overwritten. Text and the label are
                // refreshed on every set, but RegistroChanged fires only when the record differs
                // by Equals.
                var mudou = !Equals(registro, value);
                registro = value;
                // Setting null blanks both the box and the description label.
                Text = value == null ? string.Empty : CodigoDe(value);
                if (DescricaoLabel != null) DescricaoLabel.Text = value == null ? string.Empty : DescricaoDe(value);
                if (mudou) RegistroChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        object IControleValor.Valor
        {
            // Valor exposes the record's value through ValorDe and accepts a value that LeValor
            // turns back into a record, so the value binding never sees the record itself.
            get => registro == null ? null : ValorDe(registro);
            set => Registro = value == null ? null : LeValor(value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // F4 does nothing on a read-only box or when no company is open, since the subclasses
            // look records up in the open company.
            if (e.KeyCode == Keys.F4 && !ReadOnly && RadarInstance.TemEmpresaAberta)
            {
                using (var form = new SelecaoRegistrosForm("Selecionar", BuscaRegistros().ToList(), null, false))
                {
                    // Cancel, or an empty selection, keeps the current record.
                    if (form.ShowDialog(FindForm()) == DialogResult.OK && form.Selecionados.Length > 0) Registro = form.Selecionados[0];
                }
                // Marks the key as handled so F4 is not processed further.
                e.Handled = true;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (ReadOnly || !RadarInstance.TemEmpresaAberta) return;
            var texto = Text.Trim();
            // An empty box clears the record.
            if (texto.Length == 0) { Registro = null; return; }
            // The record is kept without a new search while the text still equals its code.
            if (registro != null && CodigoDe(registro) == texto) return;
            // Matches the code exactly or after leading zeros are stripped from both sides, so
            // typing 7 finds the record coded 007. With no match Registro becomes null, which also
            // blanks the text the user typed.
            Registro = BuscaRegistros().FirstOrDefault(r => CodigoDe(r) == texto || CodigoDe(r).TrimStart('0') == texto.TrimStart('0'));
        }
    }

    /// <summary>Caixa de seleção de vários registros (códigos separados por vírgula; F4 marca).</summary>
    public abstract class RadarF4TextBoxSelecaoMultipla : TextBox, ISelecaoMultipla
    {
        private List<object> selecionados = new List<object>();

        protected RadarF4TextBoxSelecaoMultipla()
        {
            Width = 200;
        }

        protected abstract IEnumerable<object> BuscaRegistros();
        protected abstract string CodigoDe(object registro);

        public IEnumerable<object> GetRegistrosSelecionados() => selecionados;

        public void LimpaSelecao() => SetSelecionados(new object[0]);

        protected void SetSelecionados(IEnumerable<object> registros)
        {
            // The box text is rewritten from the records, so it always shows the codes of the
            // current selection joined by a comma and a space.
            selecionados = registros.ToList();
            Text = string.Join(", ", selecionados.Select(CodigoDe));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 && !ReadOnly && RadarInstance.TemEmpresaAberta)
            {
                // The current selection is passed in so those records start checked.
                using (var form = new SelecaoRegistrosForm("Selecionar", BuscaRegistros().ToList(), selecionados, true))
                {
                    // OK replaces the whole selection with the checked records, even when none are
                    // checked; Cancel keeps the selection.
                    if (form.ShowDialog(FindForm()) == DialogResult.OK) SetSelecionados(form.Selecionados);
                }
                e.Handled = true;
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (ReadOnly || !RadarInstance.TemEmpresaAberta) return;
            // Splits on comma, semicolon or space and strips leading zeros: "01; 3" yields the
            // codes 1 and 3.
            var codigos = Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim().TrimStart('0')).ToList();
            // Keeps the records whose code, without leading zeros, was typed. Unknown codes are
            // dropped, repeats collapse, and the order follows BuscaRegistros rather than the
            // order typed. SetSelecionados then rewrites the text in that search order.
            SetSelecionados(BuscaRegistros().Where(r => codigos.Contains(CodigoDe(r).TrimStart('0'))));
        }
    }

    /// <summary>Filial pelo código.</summary>
    public class FilialTextBox : RadarF4TextBox
    {
        /// <summary>Só as matrizes são oferecidas.</summary>
        public bool SomenteMatriz { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Filial FilialSelecionada
        {
            get => Registro as Filial;
            set => Registro = value;
        }

        /// <summary>
        /// Queries the open company. It is reached only from the F4 and validation paths, which
        /// check that a company is open.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => new FilialBiz(RadarInstance.EmpresaAtual).Busca(false).Where(f => !SomenteMatriz || f.Matriz);
        protected override string CodigoDe(object registro) => ((Filial)registro).Codigo.ToString();
        protected override string DescricaoDe(object registro) => ((Filial)registro).Identificacao;
        /// <summary>
        /// The value bound through IControleValor is the Id, while the box shows Codigo.
        /// </summary>
        protected override object ValorDe(object registro) => ((Filial)registro).Id;
        /// <summary>
        /// Turns the bound value into an Id with Conversao.ParaUshort and reads that filial; with
        /// no company open the record becomes null.
        /// </summary>
        protected override object LeValor(object valor) => RadarInstance.TemEmpresaAberta ? new FilialBiz(RadarInstance.EmpresaAtual).Le(Conversao.ParaUshort(valor)) : null;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ushort IdFilial
        {
            // 0 means no filial is selected.
            get => (Registro as Filial)?.Id ?? 0;
            // Assigning 0, or any Id while no company is open, clears the selection.
            set => Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : new FilialBiz(RadarInstance.EmpresaAtual).Le(value);
        }
    }

    /// <summary>Várias filiais (SomenteMatriz: só as matrizes).</summary>
    public class FilialTextBoxSelecaoMultipla : RadarF4TextBoxSelecaoMultipla
    {
        public bool SomenteMatriz { get; set; }

        /// <summary>
        /// Calls Busca with true, where the single-choice box passes false.
        /// </summary>
        protected override IEnumerable<object> BuscaRegistros() => new FilialBiz(RadarInstance.EmpresaAtual).Busca(true).Where(f => !SomenteMatriz || f.Matriz);
        protected override string CodigoDe(object registro) => ((Filial)registro).Codigo.ToString();
    }
}
