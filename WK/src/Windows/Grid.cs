/*
 * Shows a list of records in a DataGridView whose rows carry no values of their own. Reload takes
 * a snapshot of the items from the grid's DataSource, or failing that from the editor's, and adds
 * one empty row per item. CellFormatting then fills each cell from the item's MappingName property
 * through GetCellStyle, where LoadCellStyle handlers may change text, back color or bold. When a
 * RegistroEditor is attached, selecting rows sends their items to EditaRegistros, and the editor's
 * ListaAlterada reloads the list and reselects what it has in edit. The carregando flag keeps
 * these programmatic reloads and selections from being sent back to the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
    /// <summary>Coluna da lista: título, largura, alinhamento e a propriedade mostrada.</summary>
    public class WKGridColumn
    {
        public WKGridColumn() { }

        public WKGridColumn(string text, int width) : this(text, width, GridHorizontalAlignment.Left, null) { }

        public WKGridColumn(string text, int width, string mappingName) : this(text, width, GridHorizontalAlignment.Left, mappingName) { }

        public WKGridColumn(string text, int width, GridHorizontalAlignment alignment) : this(text, width, alignment, null) { }

        /// <summary>
        /// The shorter constructors chain here with Left alignment and no MappingName.
        /// </summary>
        public WKGridColumn(string text, int width, GridHorizontalAlignment alignment, string mappingName)
        {
            Text = text;
            DefaultWidth = width;
            HorizontalAlignment = alignment;
            MappingName = mappingName;
        }

        public string Text { get; set; } = string.Empty;
        public int DefaultWidth { get; set; } = 100;
        public GridHorizontalAlignment HorizontalAlignment { get; set; }
        /// <summary>
        /// Public property read from each item for this column's text; when it is null or empty,
        /// the cell stays blank unless a LoadCellStyle handler fills it.
        /// </summary>
        public string MappingName { get; set; }
        public bool FixedPosition { get; set; }
        public bool DefaultVisible { get; set; } = true;
    }

    public class WKGridColumnCollection : List<WKGridColumn>
    {
        public WKGridColumnCollection() { }
        public WKGridColumnCollection(params WKGridColumn[] columns) : base(columns) { }

        /// <summary>
        /// WKGridColumn does not override Equals, so this finds the same instance by reference and
        /// returns -1 when it is absent.
        /// </summary>
        public int GetColumnIndex(WKGridColumn column) => IndexOf(column);
    }

    public class LoadCellStyleEventArgs : EventArgs
    {
        public LoadCellStyleEventArgs(object dataSource, WKGridColumn column, GridStyleInfo style)
        {
            DataSource = dataSource;
            Column = column;
            Style = style;
        }

        public object DataSource { get; }
        public WKGridColumn Column { get; }
        /// <summary>
        /// GridStyleInfo is returned to the grid after the handlers run, so handlers change the
        /// cell by editing this object.
        /// </summary>
        public GridStyleInfo Style { get; }
    }

    public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

    /// <summary>
    /// A grade de dados de uma WKGrid. Linhas e colunas contam a partir de 1 (0 é o cabeçalho).
    /// </summary>
    public class WKGridControl : DataGridView
    {
        /// <summary>
        /// Hides DataGridView.DataSource, so the base control never binds; WKGrid.Reload reads this
        /// value and builds the rows itself.
        /// </summary>
        private object dataSource;
        private int atualizacoes;

        public WKGridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 20;
            AutoGenerateColumns = false;
            BackgroundColor = SystemColors.Window;
        }

        internal WKGrid Grid { get; set; }

        /// <summary>Lista mostrada (IEnumerable de registros).</summary>
        public new object DataSource
        {
            get => dataSource;
            set => dataSource = value;
        }

        /// <summary>Pede o estilo de cada célula à tela (LoadCellStyle) ao carregar.</summary>
        public bool ForcarLoadCellStyle { get; set; }

        public void BeginUpdate()
        {
            atualizacoes++;
            SuspendLayout();
        }

        public void EndUpdate()
        {
            // Counts nested BeginUpdate calls and never drops below zero; every call resumes
            // layout and repaints.
            if (atualizacoes > 0) atualizacoes--;
            ResumeLayout();
            Invalidate();
        }

        /// <summary>
        /// Does nothing when the control is not inside a WKGrid.
        /// </summary>
        public void Reload() => Grid?.Reload();

        /// <summary>
        /// Column numbers are 1-based and out-of-range numbers are skipped; for example,
        /// SetColHidden(2, 3, true) hides Columns[1] and Columns[2].
        /// </summary>
        public void SetColHidden(int de, int ate, bool oculta)
        {
            for (int c = de; c <= ate; c++)
                if (c >= 1 && c <= Columns.Count) Columns[c - 1].Visible = !oculta;
        }

        public void SetColWidth(int de, int ate, int largura)
        {
            // Widths of zero or less are ignored.
            for (int c = de; c <= ate; c++)
                if (c >= 1 && c <= Columns.Count && largura > 0) Columns[c - 1].Width = largura;
        }

        public void SetSelectedRows(int[] linhas)
        {
            ClearSelection();
            // Row numbers are 1-based, so row 1 is Rows[0]; out-of-range numbers are skipped.
            foreach (var l in linhas)
                if (l >= 1 && l <= Rows.Count) Rows[l - 1].Selected = true;
        }
    }

    /// <summary>Seleção de linhas da lista.</summary>
    public class WKGridSelections
    {
        private readonly WKGrid grid;
        internal WKGridSelections(WKGrid grid) { this.grid = grid; }

        public int Count => grid.GridControl.SelectedRows.Count;

        public void Clear()
        {
            grid.GridControl.ClearSelection();
        }
    }

    /// <summary>
    /// Lista de registros ligada a um RegistroEditor: selecionar linhas as põe em edição.
    /// </summary>
    public class WKGrid : UserControl, ISupportInitialize
    {
        private readonly WKGridControl gridControl;
        private WKGridColumnCollection columns = new WKGridColumnCollection();
        private RegistroEditor editor;
        /// <summary>
        /// Holds the snapshot of items for the current rows, where row index i shows itens[i].
        /// </summary>
        private object[] itens = new object[0];
        /// <summary>
        /// Set during reloads and reselection so OnSelectionChanged does not pass those selections
        /// to the editor.
        /// </summary>
        private bool carregando;

        public WKGrid()
        {
            // Setting Grid lets WKGridControl.Reload reach this WKGrid.
            gridControl = new WKGridControl { Dock = DockStyle.Fill, Grid = this };
            Controls.Add(gridControl);
            Selections = new WKGridSelections(this);
            gridControl.SelectionChanged += OnSelectionChanged;
            gridControl.DoubleClick += (s, e) => OnDoubleClick(e);
            gridControl.CellFormatting += OnCellFormatting;
        }

        public WKGridControl GridControl => gridControl;

        public WKGridSelections Selections { get; }

        public event LoadCellStyleEventHandler LoadCellStyle;

        public bool MultipleSelection
        {
            get => gridControl.MultiSelect;
            set => gridControl.MultiSelect = value;
        }

        public bool CanSort { get; set; } = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WKGridColumnCollection Columns
        {
            get => columns;
            set => columns = value ?? new WKGridColumnCollection();
        }

        [Browsable(false)]
        public RegistroEditor Editor
        {
            get => editor;
            set
            {
                // Handlers are removed from the old editor before the new one is stored, so a
                // replaced editor no longer drives this list.
                if (editor != null) { editor.ListaAlterada -= OnListaAlterada; editor.MostraRegistros -= OnMostraRegistros; }
                editor = value;
                if (editor != null) { editor.ListaAlterada += OnListaAlterada; editor.MostraRegistros += OnMostraRegistros; }
            }
        }

        [Browsable(false)]
        public object DataSource
        {
            get => gridControl.DataSource;
            set => gridControl.DataSource = value;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Itens na ordem mostrada.</summary>
        public object[] Itens => itens;

        /// <summary>Refaz colunas e linhas a partir do DataSource (ou da lista do editor).</summary>
        public void Reload()
        {
            carregando = true;
            try
            {
                // The grid's own DataSource takes precedence; a source that is not IEnumerable
                // gives an empty list.
                var fonte = (gridControl.DataSource ?? editor?.DataSource) as IEnumerable;
                // Copies the source into an array, so later changes to the source appear only
                // after the next Reload.
                itens = fonte == null ? new object[0] : fonte.Cast<object>().ToArray();
                // Columns are rebuilt only when the counts differ; with the same count, the
                // existing columns keep their headers, widths and visibility.
                if (gridControl.Columns.Count != columns.Count)
                {
                    gridControl.Columns.Clear();
                    foreach (var col in columns)
                    {
                        var c = new DataGridViewTextBoxColumn
                        {
                            HeaderText = col.Text,
                            Width = Math.Max(col.DefaultWidth, 5),
                            Visible = col.DefaultVisible,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                        };
                        c.DefaultCellStyle.Alignment = col.HorizontalAlignment == GridHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                            : col.HorizontalAlignment == GridHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                        gridControl.Columns.Add(c);
                    }
                }
                // Rows stay empty, and their text comes from OnCellFormatting; with no columns
                // defined, no rows are added.
                gridControl.Rows.Clear();
                if (columns.Count > 0)
                {
                    foreach (var item in itens)
                        gridControl.Rows.Add();
                }
                // Leaves no row selected after a reload; carregando keeps this from reaching the
                // editor.
                gridControl.ClearSelection();
            }
            finally
            {
                // Cleared in finally, so an exception during loading does not leave selection
                // events blocked.
                carregando = false;
            }
            gridControl.Invalidate();
        }

        /// <summary>Texto e estilo de uma célula: a propriedade da coluna, e o que a tela mudar.</summary>
        public GridStyleInfo GetCellStyle(int linha, int coluna)
        {
            // Indexes are 0-based here, unlike the 1-based helpers of WKGridControl;
            // OnCellFormatting checks the bounds before calling.
            var item = itens[linha];
            var col = columns[coluna];
            var style = new GridStyleInfo { HorizontalAlignment = col.HorizontalAlignment };
            if (!string.IsNullOrEmpty(col.MappingName) && item != null)
            {
                var prop = item.GetType().GetProperty(col.MappingName);
                var valor = prop?.GetValue(item, null);
                style.Text = Formata(valor);
            }
            LoadCellStyle?.Invoke(this, new LoadCellStyleEventArgs(item, col, style));
            return style;
        }

        private static string Formata(object valor)
        {
            switch (valor)
            {
                case null: return string.Empty;
                // DateTime.MinValue shows as a blank cell, and other dates show as dd/MM/yyyy.
                case DateTime d: return d == DateTime.MinValue ? string.Empty : d.ToString("dd/MM/yyyy");
                case bool b: return b ? "Sim" : "Não";
                case Enum en: return EnumHelper.GetDescricao(en);
                default: return valor.ToString();
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skips the header (index -1) and any cell outside the item snapshot or the column
            // list.
            if (e.RowIndex < 0 || e.RowIndex >= itens.Length || e.ColumnIndex < 0 || e.ColumnIndex >= columns.Count) return;
            var style = GetCellStyle(e.RowIndex, e.ColumnIndex);
            e.Value = style.Text;
            // Only a back color that a handler set is applied, and a bold style gets a bold copy
            // of the grid font.
            if (!style.BackColor.IsEmpty) e.CellStyle.BackColor = style.BackColor;
            if (style.Font.Bold) e.CellStyle.Font = new Font(gridControl.Font, FontStyle.Bold);
            e.FormattingApplied = true;
        }

        /// <summary>Itens das linhas selecionadas, na ordem da lista.</summary>
        public object[] GetSelectedItems()
        {
            // Sorting by row index returns items in list order, not the order they were clicked;
            // indexes beyond the snapshot are dropped.
            return gridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i)
                .Where(i => i < itens.Length).Select(i => itens[i]).ToArray();
        }

        public T GetSelectedItem<T>() where T : class
        {
            // Returns null when nothing is selected or the first selected item is not a T.
            return GetSelectedItems().FirstOrDefault() as T;
        }

        /// <summary>Seleciona as linhas dos itens dados e os põe em edição.</summary>
        public void Seleciona(params object[] registros)
        {
            gridControl.ClearSelection();
            foreach (var r in registros)
            {
                // Items not found in the snapshot are ignored. Selecting rows raises
                // SelectionChanged, so unless carregando is set, the editor receives them.
                int i = Array.IndexOf(itens, r);
                if (i >= 0) gridControl.Rows[i].Selected = true;
            }
        }

        /// <summary>
        /// O editor gravou ou excluiu: mostra a lista como está (na thread da grade), com os
        /// registros em edição selecionados (nenhum quando o editor está em inclusão).
        /// </summary>
        private void OnListaAlterada(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the grid's thread and returns without waiting.
                BeginInvoke(new EventHandler(OnListaAlterada), sender, e);
                return;
            }
            Reload();
            carregando = true;
            // Nothing is reselected while the editor is in inclusão, and carregando stops the
            // reselection from being sent back to the editor.
            try { if (!editor.EmInclusao) Seleciona(editor.Selecionados.GetIniciais()); }
            finally { carregando = false; }
        }

        /// <summary>O editor entrou em inclusão: nenhuma linha fica selecionada, e um clique em qualquer uma a abre.</summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // With no row selected, a click on any row changes the selection and so reaches
            // OnSelectionChanged.
            if (editor.EmInclusao) gridControl.ClearSelection();
        }

        /// <summary>O registro que o editor recebe para uma linha (a lista pode ter resumos).</summary>
        protected virtual object GetRegistroParaEdicao(object registro) => registro;

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // Changes made during loading, with no editor, or that leave nothing selected are not
            // passed on.
            if (carregando || editor == null) return;
            var selecionados = GetSelectedItems();
            if (selecionados.Length == 0) return;
            // Each selected item goes through GetRegistroParaEdicao before the editor receives it.
            editor.EditaRegistros(selecionados.Select(GetRegistroParaEdicao).ToArray(), false);
        }

        /// <summary>Menu "Configurar Lista": um item por coluna, marcando as visíveis.</summary>
        public void AdicionaMenuConfiguracao(MenuItem menu)
        {
            // Bounded by both column lists, so a column that Reload has not yet built gets no menu
            // item.
            for (int i = 0; i < columns.Count && i < gridControl.Columns.Count; i++)
            {
                var coluna = gridControl.Columns[i];
                var item = new MenuItem(string.IsNullOrEmpty(columns[i].Text) ? "(sem título)" : columns[i].Text) { Checked = coluna.Visible };
                // coluna is declared inside the loop body, so each menu item toggles its own
                // column.
                item.Click += (s, e) => { coluna.Visible = !coluna.Visible; };
                menu.MenuItems.Add(item);
            }
        }
    }
}
