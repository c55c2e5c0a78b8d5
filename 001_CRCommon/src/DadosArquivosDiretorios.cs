using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace CR.Common
{
	/// <summary>
	/// Um arquivo ou diretório de uma pasta sincronizada, com o tamanho e o hash do conteúdo
	/// usados para comparar as cópias local e do servidor.
	/// </summary>
	public class DadosArquivosDiretorios
	{
		public string NomeArquivoDiretorio { get; set; }

		public bool EhDiretorio { get; set; }

		public int TamanhoArquivo { get; set; }

		public string HashArquivo { get; set; }

		/// <summary>
		/// Lista os arquivos e diretórios de diretorio e de todas as suas subpastas. Com
		/// caminhoCompleto false, NomeArquivoDiretorio é o caminho relativo a diretorio (ex.:
		/// "sub/a.txt"); com true, o caminho completo. Diretórios vão com tamanho 0 e hash vazio.
		/// </summary>
		public static List<DadosArquivosDiretorios> Buscar(string diretorio, bool caminhoCompleto)
		{
			var baseCompleta = Path.GetFullPath(diretorio);
			if (!baseCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseCompleta += Path.DirectorySeparatorChar;

			var lista = new List<DadosArquivosDiretorios>();
			foreach (var entrada in Directory.EnumerateFileSystemEntries(baseCompleta, "*", SearchOption.AllDirectories))
			{
				var nomeCompleto = Path.GetFullPath(entrada);
				var ehDiretorio = Directory.Exists(nomeCompleto);
				lista.Add(new DadosArquivosDiretorios
				{
					NomeArquivoDiretorio = caminhoCompleto ? nomeCompleto : nomeCompleto.Substring(baseCompleta.Length),
					EhDiretorio = ehDiretorio,
					TamanhoArquivo = ehDiretorio ? 0 : (int)new FileInfo(nomeCompleto).Length,
					HashArquivo = ehDiretorio ? String.Empty : CalcularHash(nomeCompleto)
				});
			}
			return lista;
		}

		private static string CalcularHash(string arquivo)
		{
			using (var sha = SHA256.Create())
			using (var fs = File.OpenRead(arquivo))
			{
				return Convert.ToBase64String(sha.ComputeHash(fs));
			}
		}
	}
}
