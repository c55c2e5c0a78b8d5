using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPPeriodo
{
	/// <summary>
	/// Start of the eSocial periods program: opens the company and shows MainForm.
	/// </summary>
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Períodos eSocial";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
