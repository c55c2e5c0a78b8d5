/*
 * A filter form for LancamentoFNConfig records that supplies its base class with the filter window
 * title and a key selector returning each record's Id as an IComparable.
 */
using WK.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar;

using Syncfusion.Grid;
using System;
using System.Windows.Forms;

namespace FPGrdFin
{
	public class GradeFinanceiroMainForm : RadarDataFormFiltro<LancamentoFNConfig>
	{

		protected override string TituloFiltro { get { return "Filtro de Grade Financeira"; } }
		public override Func<LancamentoFNConfig, IComparable> ChaveAlteracaoFiltro
		{
			get { return (x => x.Id); }
		}
		
	}
}
