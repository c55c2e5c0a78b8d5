/*
 * Starts the Adicionais desktop module: sets the app title and name, marks the global module, then
 * runs MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPLancAdic
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Adicionais";
			app.Nome = "Adicionais";
			RadarInstance.Modulo = Modulo.Adicionais;
			app.Run(typeof(MainForm));
		}
	}
}
