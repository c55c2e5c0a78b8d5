/*
 * Shows consolidated tax totals as a grid of rows whose groups can be expanded and collapsed.
 * AtualizaGrid keeps the full totals list and binds only the rows not hidden by the set of
 * collapsed types. A double-click on a group or totaliser row toggles its type in that set and
 * rebinds, keeping the row selected. A cell-style handler formats money, marks "Várias" dates, and
 * styles rows by their row type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace FPTributo
{
    [ToolboxBitmap(typeof(WKGrid))]
    public class TributosConsolidadosGrid: WKGrid
    {
        private WKGridColumn? tipoTributoGridColumn;
        private WKGridColumn? pagamentoGridColumn;
        private WKGridColumn? emissaoGridColumn;
        private WKGridColumn? valorGridColumn;
        private WKGridColumn? principalGridColumn;
        private WKGridColumn? jurosMultaGridColumn;
        private WKGridColumn? grupoGridColumn;
        
        /// <summary>
        /// The full list of totals. The grid binds only the filtered copy from GetDataSource.
        /// </summary>
        private List<TributoTotalizacao> Totalizacoes { get; set; } = new List<TributoTotalizacao>();
        /// <summary>
        /// The types whose detail rows start out hidden. Double-clicks add types to this list and
        /// remove them again.
        /// </summary>
        private List<TipoValorTotalizacao> Collapsed { get; set; } = new List<TipoValorTotalizacao>(5) {
            TipoValorTotalizacao.IrrfComCodigo,
            TipoValorTotalizacao.INSS,
            TipoValorTotalizacao.ImpostosParceladosComCodigo,
            TipoValorTotalizacao.ImpostosParceladosSemCodigo,
            TipoValorTotalizacao.JurosMultaComCodigo
        }; 


        public TributosConsolidadosGrid()
        {
            MultipleSelection = true;
            CanSort = false;
            // The custom styling in OnLoadCellStyle depends on this and on the LoadCellStyle
            // subscription below.
            GridControl.ForcarLoadCellStyle = true;

            InitializeComponent();

            LoadCellStyle += OnLoadCellStyle;
            DoubleClick += OnDoubleClick;

        }

        /// <summary>
        /// The group and juros/multa columns have no mapping name, so OnLoadCellStyle fills their
        /// text. The column order here is the display order.
        /// </summary>
        private void InitializeComponent()
        {
            grupoGridColumn = new WKGridColumn();
            tipoTributoGridColumn = new WKGridColumn();
            pagamentoGridColumn = new WKGridColumn();
            emissaoGridColumn = new WKGridColumn();
            valorGridColumn = new WKGridColumn();
            principalGridColumn = new WKGridColumn();
            jurosMultaGridColumn = new WKGridColumn();

            grupoGridColumn.DefaultWidth = 15;
            grupoGridColumn.FixedPosition = true;
            grupoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            grupoGridColumn.MappingName = null;
            grupoGridColumn.Text = "";

            tipoTributoGridColumn.DefaultWidth = 450;
            tipoTributoGridColumn.MappingName = "TipoTributo";
            tipoTributoGridColumn.Text = "Tipo de Tributo";
            tipoTributoGridColumn.FixedPosition = true;

            principalGridColumn.DefaultWidth = 140;
            principalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            principalGridColumn.MappingName = "ValorPrincipal";
            principalGridColumn.Text = "Valor Principal";
            principalGridColumn.FixedPosition = true;

            jurosMultaGridColumn.DefaultWidth = 110;
            jurosMultaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            jurosMultaGridColumn.MappingName = null;
            jurosMultaGridColumn.Text = "Juros/Multa";
            jurosMultaGridColumn.FixedPosition = true;

            pagamentoGridColumn.DefaultWidth = 110;
            pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            pagamentoGridColumn.MappingName = "Pagamento";
            pagamentoGridColumn.Text = "Data Pagamento";
            pagamentoGridColumn.FixedPosition = true;

            emissaoGridColumn.DefaultWidth = 110;
            emissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            emissaoGridColumn.MappingName = "Emissao";
            emissaoGridColumn.Text = "Data Emissão";
            emissaoGridColumn.FixedPosition = true;


            valorGridColumn.DefaultWidth = 140;
            valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            valorGridColumn.MappingName = "ValorTotal";
            valorGridColumn.Text = "Valor a pagar";
            valorGridColumn.FixedPosition = true;

            Columns.AddRange(new WKGridColumn[] {
                    this.grupoGridColumn,
                    this.tipoTributoGridColumn,
                    this.emissaoGridColumn,
                    this.pagamentoGridColumn,
                    this.principalGridColumn,
                    this.jurosMultaGridColumn,
                    this.valorGridColumn});

            this.Dock = DockStyle.Fill;
            this.Location = new System.Drawing.Point(3, 3);
            this.Name = "TributosConsolidadosGrid";
            this.Size = new System.Drawing.Size(599, 207);
            this.TabIndex = 0;
        }

        private TributoTotalizacao[] GetDataSource()
        {
            var list = new List<TributoTotalizacao>();
            foreach (var t in this.Totalizacoes)
            {
                // A row is left out when its EhDetalhe returns true for any collapsed type. The
                // list's order is kept.
                if (!Collapsed.Exists(t.EhDetalhe))
                {
                    list.Add(t);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// After a toggle, the selected object is found again in the new array. Its index is raised
        /// by one because grid row 0 is the header; for example, index 2 selects row 3.
        /// </summary>
        public void AtualizaGrid(TributoTotalizacao? selecionado = null)
        {
            GridControl.BeginUpdate();            
            DataSource = GetDataSource();
            Reload();
            if (selecionado != null)
            {
                var index = Array.IndexOf((GridControl.DataSource as TributoTotalizacao[])!, selecionado);
                if (index != -1)
                {
                    GridControl.SetSelectedRows(new[] { index + 1 });
                }
            }
            GridControl.EndUpdate();
        }

        public void AtualizaGrid(IEnumerable<TributoTotalizacao> totalizacoes)
        {
            Totalizacoes.Clear();
            Totalizacoes.AddRange(totalizacoes);
            AtualizaGrid();
        }

        private void OnDoubleClick(object? sender, EventArgs e)
        {
            TributoTotalizacao? selecionado = GetSelectedItem<TributoTotalizacao>();
            if (selecionado == null)
            {
                return;
            }

            // Only group and totaliser rows can be expanded or collapsed; other rows ignore the
            // double-click.
            if (selecionado.TipoLinha != TipoLinhaTotalizacao.Agrupadora && selecionado.TipoLinha != TipoLinhaTotalizacao.Totalizador)
            {
                return;
            }

            if (Collapsed.Contains(selecionado.TipoTributo))
            {
                Collapsed.Remove(selecionado.TipoTributo);
            }
            else
            {
                Collapsed.Add(selecionado.TipoTributo);
            }
            AtualizaGrid(selecionado);
        }

        /// <summary>
        /// The column blocks run first and the row-type switch runs last. Header rows therefore
        /// always end up blank, and total rows keep text only in the value and type columns.
        /// </summary>
        private void OnLoadCellStyle(object? sender, LoadCellStyleEventArgs e)
        {
            var t = e.DataSource as TributoTotalizacao;
            if (t == null)
            {
               return;
            }
            
            if (e.Column == tipoTributoGridColumn)
            {
                switch (t.TipoLinha)
                {
                    case TipoLinhaTotalizacao.TotalGeral:
                    case TipoLinhaTotalizacao.CabecalhoTotalizador:
                        e.Style.Text = t.TipoLinha.GetDescricao();
                        break;
                }            
            }

            if (e.Column == grupoGridColumn)
            {
                if (t.TipoLinha == TipoLinhaTotalizacao.Agrupadora || t.TipoLinha == TipoLinhaTotalizacao.Totalizador)
                {
                    // "+" marks a collapsed group and "-" an expanded one.
                    e.Style.Text = Collapsed.Contains(t.TipoTributo)? "+":"-";
                }
                else
                {
                    e.Style.Text = string.Empty;
                }
            }


            if (e.Column == principalGridColumn)
            {
                e.Style.Text = t.ValorPrincipal.FormatDecimalToString(2);
            }

            if (e.Column == jurosMultaGridColumn)
            {
                // The juros/multa column shows the sum of fine and interest, for example 10.50 +
                // 2.25 = 12.75.
                e.Style.Text = (t.ValorMulta + t.ValorJuros).FormatDecimalToString(2);
            }

            // DateTime.MaxValue is the marker for several different dates in a row; those cells
            // show "Várias".
            if (e.Column == pagamentoGridColumn && t.Pagamento == DateTime.MaxValue)
            {
                e.Style.Text = "Várias";
            }

            if (e.Column == emissaoGridColumn && t.Emissao == DateTime.MaxValue)
            {
                e.Style.Text = "Várias";
            }

            switch (t.TipoLinha)
            {
                case TipoLinhaTotalizacao.Cabecalho:
                    e.Style.Text = string.Empty;
                    break;
                case TipoLinhaTotalizacao.Subtotal:
                case TipoLinhaTotalizacao.Totalizador:
                    e.Style.Font.Bold = true;
                    break;
                case TipoLinhaTotalizacao.TotalGeral:
                case TipoLinhaTotalizacao.CabecalhoTotalizador:

                    e.Style.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                    e.Style.Font.Bold = true;
                    if (e.Column != valorGridColumn && e.Column != tipoTributoGridColumn)
                    {
                        e.Style.Text = string.Empty;
                    }
                    break;
            }
        }
    }
}
