/*
 * Displays Tributo records in a grid with code, competence, company, matrix and rateio columns.
 * The last three have no mapping name and are filled in the cell-style handler. Matrix names are
 * looked up in a per-grid branch cache keyed by Id. The cache loads all branches on first use,
 * fetches misses one by one, and is dropped by LimpaCaches so it is rebuilt from the current
 * company. AtualizaColunaEmpresa hides or restores the company column.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPTributo
{
    [ToolboxBitmap(typeof(WK.Windows.Forms.WKGrid))]
    public class TributosGrid: WKGrid
    {
        private FilialBiz? filialBiz;

        private Dictionary<ushort, Filial> dictFiliais = new Dictionary<ushort, Filial>();

        private readonly WKGridColumn codigoGridColumn;
        private readonly WKGridColumn competenciaGridColumn;
        private readonly WKGridColumn empresaGridColumn;
        private readonly WKGridColumn matrizGridColumn;
        private readonly WKGridColumn rateioGridColumn;

        public TributosGrid()
        {
            // The columns and the style handler are set up only at run time; in the designer the
            // column fields stay null.
            if (!DesignMode)
            {
                codigoGridColumn = new WKGridColumn("Código", 80, GridHorizontalAlignment.Center, "Codigo");
                competenciaGridColumn = new WKGridColumn("Competência", 90, GridHorizontalAlignment.Center, "Competencia");
                empresaGridColumn = new WKGridColumn("Empresa", 180);
                matrizGridColumn = new WKGridColumn("Matriz", 250);
                rateioGridColumn = new WKGridColumn("Rateio", 90, GridHorizontalAlignment.Center);

                this.Columns.AddRange(new WKGridColumn[] {
                    this.codigoGridColumn,
                    this.competenciaGridColumn,
                    this.empresaGridColumn,
                    this.matrizGridColumn,
                    this.rateioGridColumn});
                LoadCellStyle += OnLoadCellStyle;
            }
        }

        /// <summary>
        /// Dropping both references makes the next DictFiliais read load the branches again, with a
        /// new FilialBiz for the company open at that time.
        /// </summary>
        public void LimpaCaches()
        {
            dictFiliais = null!;
            this.filialBiz = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                filialBiz?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnLoadCellStyle(object? sender, LoadCellStyleEventArgs e)
        {
            Tributo? tributo = e.DataSource as Tributo;
            if (tributo != null)
            {
                if (e.Column == empresaGridColumn)
                {
                    e.Style.Text = tributo.Empresa;
                }

                if (e.Column == matrizGridColumn)
                {
                    var matriz = GetFilial(tributo.IdMatriz);
                    // A null lookup result shows an empty cell; otherwise the cell shows "code -
                    // identification".
                    e.Style.Text = (matriz != null) ? string.Format("{0} - {1}", matriz.Codigo, matriz.Identificacao) : string.Empty;
                }

                if(e.Column == rateioGridColumn)
                {
                    e.Style.Text = tributo.GerarRateioCC.ParaString();
                }                
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new public WKGridColumnCollection Columns
        {
            get {
                return base.Columns;
            }
            set {
                base.Columns = value;
            }
        }

        internal FilialBiz FilialBiz
        {
            get
            {
                return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual));
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private Dictionary<ushort, Filial> DictFiliais
        {
            get
            {
                // Built on first access from Busca(true), keyed by branch Id.
                return dictFiliais ?? (dictFiliais = FilialBiz.Busca(true).MontaDictionary(x => x.Id));
            }
        }

        public Filial GetFilial(ushort id)
        {
            // An Id missing from the bulk load is read on its own and stored, so later rows with
            // the same Id do not query again.
            if (!DictFiliais.ContainsKey(id)) DictFiliais[id] = FilialBiz.Le(id);
            return DictFiliais[id];
        }


        public void AtualizaColunaEmpresa(bool ocultarEmpresa)
        {
            GridControl.BeginUpdate();
            // The grid index is the column index plus one because grid column 0 is the row header.
            // For example, column index 2 is grid column 3.
            var indexColunaEmpresa = Columns.GetColumnIndex(empresaGridColumn) + 1;
            GridControl.SetColHidden(indexColunaEmpresa, indexColunaEmpresa, ocultarEmpresa);
            // Setting the width to zero as well as hiding the column keeps it from taking space.
            // Showing it again restores the default width of 180.
            GridControl.SetColWidth(indexColunaEmpresa, indexColunaEmpresa, ocultarEmpresa ? 0 : empresaGridColumn.DefaultWidth);
            GridControl.EndUpdate();


        }
    }
}
