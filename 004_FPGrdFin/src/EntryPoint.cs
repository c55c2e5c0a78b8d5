/*
 * Starts the desktop application by naming a RadarWinApp, setting the shared RadarInstance.Modulo
 * to Folha, and then passing MainForm to Run.
 */
using System;

using WK.Objetos;
using WK.Propriedades;
using WK.Windows;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace FPGrdFin
{
	public sealed class EntryPoint
	{

		[STAThread]
		public static void Main()
		{
			RadarWinApp winApp = new RadarWinApp();
			winApp.Nome = "Grade Financeira";
			RadarInstance.Modulo = Modulo.Folha;
			winApp.Run(typeof(MainForm));
		}

	}
}
