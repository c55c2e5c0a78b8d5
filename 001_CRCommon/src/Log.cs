using System;

namespace CR.Common
{
	/// <summary>
	/// Registro de mensagens do programa que usa o CR.Common. As mensagens verbosas só são
	/// escritas quando Configuration.GerarMensagensVerbosas está ligado; os erros, sempre.
	/// </summary>
	public static class Log
	{
		private static readonly object _trava = new object();

		public static void InfoVerbose(string mensagem)
		{
			if (Configuration.GerarMensagensVerbosas)
				Escrever("INFO", mensagem);
		}

		public static void Error(string mensagem)
		{
			Escrever("ERRO", mensagem);
		}

		public static void Error(Exception exception)
		{
			Escrever("ERRO", exception?.ToString());
		}

		public static void Error(string mensagem, Exception exception)
		{
			Escrever("ERRO", $"{mensagem} - {exception}");
		}

		private static void Escrever(string nivel, string mensagem)
		{
			lock (_trava)
			{
				Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{nivel}] {mensagem}");
			}
		}
	}
}
