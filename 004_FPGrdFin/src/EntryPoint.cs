using System;

using ELDETEC.Objetos;
using ELDETEC.Propriedades;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPGrdFin
{
	public sealed class EntryPoint
	{

		[STAThread]
		public static void Main()
		{
			RadarWinApp winApp = new RadarWinApp();
			winApp.Nome = "Grade Financeira";
			// The module is set before Run so the started form sees it.
			RadarInstance.Modulo = Modulo.AREAWK;
			// Starts MainForm, not GradeFinanceiroMainForm.
			winApp.Run(typeof(MainForm));
		}

	}
}
