/*
 * Shows eSocial periods in a WKGrid: the code, type, competence and effective columns bind to row
 * properties by name, while the head office and person columns have no binding and are filled in
 * OnLoadCellStyle from ids on the row's PeriodoeSocial. Each id is read through the Biz classes of
 * the company open at the time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPPeriodo
{
	/// <summary>
	/// List of eSocial periods: code, type, competence, head office, person in charge and whether
	/// events were already accepted. Head offices and persons are looked up once and cached until
	/// LimpaCaches (called when another company opens).
	/// </summary>
	[ToolboxBitmap(typeof(WKGrid))]
	public class PeriodosGrid : WKGrid
	{
		private readonly WKGridColumn codigoGridColumn;
		private readonly WKGridColumn tipoGridColumn;
		private readonly WKGridColumn competenciaGridColumn;
		private readonly WKGridColumn matrizGridColumn;
		private readonly WKGridColumn responsavelGridColumn;
		private readonly WKGridColumn efetivoGridColumn;

		private Dictionary<ushort, Filial> matrizes = new Dictionary<ushort, Filial>();
		private Dictionary<ushort, Responsavel> responsaveis = new Dictionary<ushort, Responsavel>();

		public PeriodosGrid()
		{
			codigoGridColumn = new WKGridColumn("Código", 90, GridHorizontalAlignment.Center, "Codigo");
			tipoGridColumn = new WKGridColumn("Tipo", 150, "Tipo");
			competenciaGridColumn = new WKGridColumn("Competência", 85, GridHorizontalAlignment.Center, "Competencia");
			// No bound property: the text of this column and the next comes only from
			// OnLoadCellStyle, so both stay empty while no company is open.
			matrizGridColumn = new WKGridColumn("Matriz", 220);
			responsavelGridColumn = new WKGridColumn("Responsável", 180);
			efetivoGridColumn = new WKGridColumn("Efetivo", 60, GridHorizontalAlignment.Center, "Efetivo");

			Columns.AddRange(new[] { codigoGridColumn, tipoGridColumn, competenciaGridColumn, matrizGridColumn, responsavelGridColumn, efetivoGridColumn });
			LoadCellStyle += OnLoadCellStyle;
		}

		public void LimpaCaches()
		{
			// Replacing both maps makes the next paint read every id again from the company open
			// then, so names of the previous company are not shown under the same ids.
			matrizes = new Dictionary<ushort, Filial>();
			responsaveis = new Dictionary<ushort, Responsavel>();
		}

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			PeriodoeSocial periodo = e.DataSource as PeriodoeSocial;
			if (periodo == null || !RadarInstance.TemEmpresaAberta)
				return;

			// Id 0 means no head office and leaves the cell untouched, with no read.
			if (e.Column == matrizGridColumn && periodo.IdMatriz != 0)
			{
				// A null result is stored too, so a missing id is read only once: if id 7 is not
				// found, later rows with 7 show empty text without another read.
				if (!matrizes.ContainsKey(periodo.IdMatriz))
					matrizes[periodo.IdMatriz] = new FilialBiz(RadarInstance.EmpresaAtual).Le(periodo.IdMatriz);
				Filial matriz = matrizes[periodo.IdMatriz];
				// Code and identification are joined by " - ", so code 3 shows "3 - " followed by
				// its identification.
				e.Style.Text = matriz != null ? string.Format("{0} - {1}", matriz.Codigo, matriz.Identificacao) : string.Empty;
			}
			else if (e.Column == responsavelGridColumn && periodo.IdResponsavel != 0)
			{
				if (!responsaveis.ContainsKey(periodo.IdResponsavel))
					responsaveis[periodo.IdResponsavel] = new ResponsavelBiz(RadarInstance.EmpresaAtual).Le(periodo.IdResponsavel);
				Responsavel responsavel = responsaveis[periodo.IdResponsavel];
				e.Style.Text = responsavel != null ? responsavel.Nome : string.Empty;
			}
		}
	}
}
