/*
 * Collects static helpers for string trimming, version display, path and size handling, recursive
 * directory copying, WCF BasicHttpBinding construction and file downloading. The members share no
 * state. The two binding factories are the most involved: GetBasicHttpSecurityMode picks transport
 * security from a URL, and its result feeds GetBasicHttpBinding. That method builds the binding in
 * code or loads a named one from configuration, and in both cases widens every size limit to
 * Int32.MaxValue.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;

namespace CR.Common
{
	public static class Helper
	{
		public const string URL_NovoUsuarioCR = "https://erplite.vendor.example/aquisicao/";
		public const string URL_RecuperarSenha = "https://portal.vendor.example/esqueci-senha/";
		public const string URL_SiteWK = "https://go.vendor.example/r6zl1g";
		public static readonly string URL_HelpClienteClassico = "https://vendor.example/lp/tenha-uma-nova-experiencia/";

		public const string URL_KB2574819_x64 = "https://www.microsoft.com/pt-br/download/details.aspx?id=35388";
		public const string URL_KB2574819_x86 = "https://www.microsoft.com/pt-br/download/details.aspx?id=35391";
		public const string URL_KB2830477_X64 = "https://www.microsoft.com/en-us/download/details.aspx?id=40986";
		public const string URL_KB2830477_X86 = "https://www.microsoft.com/en-us/download/details.aspx?id=41036";
		public const string URL_Youtube_BaseURL = "https://youtu.be/";
		public const string URL_Youtube_BaseImgURL = "https://img.youtube.com/vi/";

		private const int LIMITE_USUARIO_SENHA = 20;

		/// <summary>
		/// Caps the input at LIMITE_USUARIO_SENHA characters: a 25-character string returns its
		/// first 20, a 5-character string returns unchanged, and null or empty returns an empty
		/// string.
		/// </summary>
		public static string GetUsuarioSenha(string cadeiaCaracter)
		{
			if (string.IsNullOrEmpty(cadeiaCaracter))
				return string.Empty;

			var length = Math.Min(cadeiaCaracter.Length, LIMITE_USUARIO_SENHA);
			return $@"{cadeiaCaracter}".Substring(0, length);
		}

		/// <summary>
		/// Reads Build as a day count and Revision as a count of two-second steps, both added to
		/// the fixed base date, so Revision 1800 places the time 3600 seconds (one hour) into that
		/// day; the result is the version text followed by that timestamp in parentheses.
		/// </summary>
		public static string ToString(Version version)
		{
			var dia = new DateTime(2000, 1, 1);
			dia = dia.AddDays(version.Build);
			DateTime hora = dia.AddSeconds(version.Revision * 2);

			return $@"{version} ({hora})";
		}

		/// <summary>
		/// Only absolute URIs are considered, so a relative path returns false, while a share path
		/// such as \\server\share parses as absolute and reports IsUnc true.
		/// </summary>
		public static bool IsUNC(string path)
		{
			Uri newURI;
			return Uri.TryCreate(path, UriKind.Absolute, out newURI) && newURI.IsUnc;
		}

		/// <summary>
		/// Uses truncating integer division after adding one byte, so 1073741823 bytes gives 1 but
		/// 1073741822 gives 0; zero and negative inputs return 0.
		/// </summary>
		public static long BytesToGBytes(long bytes)
		{
			return bytes > 0 ? ((bytes + 1) / 1024 / 1024 / 1024) : 0;
		}

		/// <summary>
		/// Recursive and depth-first: files at each level are copied with overwrite enabled, then
		/// each subdirectory is copied into a same-named folder under the destination, which is
		/// created on demand.
		/// </summary>
		public static void CopyDirectory(string sourceDirectory, string destinyDirectory)
		{
			if (!Directory.Exists(destinyDirectory))
			{
				Directory.CreateDirectory(destinyDirectory);
			}

			var files = Directory.GetFiles(sourceDirectory);
			var directories = Directory.GetDirectories(sourceDirectory);
			foreach (var file in files)
			{
				File.Copy(file, Path.Combine(destinyDirectory, Path.GetFileName(file)), true);
			}
			foreach (var directory in directories)
			{
				CopyDirectory(Path.Combine(sourceDirectory, Path.GetFileName(directory)), Path.Combine(destinyDirectory, Path.GetFileName(directory)));
			}
		}

		public static BasicHttpSecurityMode GetBasicHttpSecurityMode(string url)
		{
			// The test is a case-sensitive substring match anywhere in the string, so only a
			// lowercase "https" selects Transport; null, blank or plain http addresses get no
			// security.
			if (String.IsNullOrWhiteSpace(url) || !url.Contains("https"))
				return BasicHttpSecurityMode.None;

			return BasicHttpSecurityMode.Transport;
		}

		/// <summary>
		/// The binding name follows the security mode, and the same ten-minute timeout is applied
		/// to all four timeouts in every branch.
		/// </summary>
		public static BasicHttpBinding GetBasicHttpBinding(BasicHttpSecurityMode securityMode)
		{
			var timeout = new TimeSpan(0, 10, 0);
			var bindingName = securityMode == BasicHttpSecurityMode.Transport ? "basicHttpBindingSecure" : "basicHttpBinding";

			// GetCallingAssembly names the assembly whose method called this one, so the branch
			// depends on the caller, not on this library.
			var assemblyCodeBase = Assembly.GetCallingAssembly().CodeBase;
			if (assemblyCodeBase.Contains("API.Proxy") || assemblyCodeBase.Contains("CR.Common"))
			{
				return new BasicHttpBinding(securityMode)
				{
					Name = bindingName,
					MaxBufferSize = Int32.MaxValue,
					MaxBufferPoolSize = Int32.MaxValue,
					MaxReceivedMessageSize = Int32.MaxValue,
					TransferMode = TransferMode.StreamedResponse,
					OpenTimeout = timeout,
					CloseTimeout = timeout,
					SendTimeout = timeout,
					ReceiveTimeout = timeout,
					ReaderQuotas = new XmlDictionaryReaderQuotas
					{
						MaxArrayLength = Int32.MaxValue,
						MaxBytesPerRead = Int32.MaxValue,
						MaxDepth = Int32.MaxValue,
						MaxNameTableCharCount = Int32.MaxValue,
						MaxStringContentLength = Int32.MaxValue
					}
				};
			}
			else
			{
				BasicHttpBinding basicHttpBinding;
				try
				{
					// Looks up a binding by name through Configuration; a null result falls
					// through to the in-code binding at the end of the method.
					basicHttpBinding = Configuration.GetHttpBinding(bindingName);
				}
				catch (TypeLoadException)
				{
					// The replacement exception carries only the caller's code base as its
					// message; the TypeLoadException is not attached as an inner exception.
					throw new Exception(assemblyCodeBase);
				}

				if (basicHttpBinding != null)
				{
					// A configured binding keeps its own TransferMode and security settings; only
					// timeouts, buffer sizes and reader quotas are overwritten here.
					basicHttpBinding.OpenTimeout = timeout;
					basicHttpBinding.CloseTimeout = timeout;
					basicHttpBinding.SendTimeout = timeout;
					basicHttpBinding.ReceiveTimeout = timeout;
					basicHttpBinding.MaxBufferSize = Int32.MaxValue;
					basicHttpBinding.MaxBufferPoolSize = Int32.MaxValue;
					basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
					basicHttpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
					basicHttpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
					basicHttpBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
					basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
					basicHttpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
					return basicHttpBinding;
				}
			}

			return new BasicHttpBinding(securityMode)
			{
				Name = bindingName,
				MaxBufferSize = Int32.MaxValue,
				MaxBufferPoolSize = Int32.MaxValue,
				MaxReceivedMessageSize = Int32.MaxValue,
				TransferMode = TransferMode.StreamedResponse,
				OpenTimeout = timeout,
				CloseTimeout = timeout,
				SendTimeout = timeout,
				ReceiveTimeout = timeout,
				ReaderQuotas = new XmlDictionaryReaderQuotas()
				{
					MaxArrayLength = Int32.MaxValue,
					MaxBytesPerRead = Int32.MaxValue,
					MaxDepth = Int32.MaxValue,
					MaxNameTableCharCount = Int32.MaxValue,
					MaxStringContentLength = Int32.MaxValue
				}
			};
		}

		/// <summary>
		/// Differs from GetBasicHttpBinding in using five-minute timeouts, a fixed name whatever
		/// the mode, and Streamed transfer in both directions instead of StreamedResponse.
		/// </summary>
		public static BasicHttpBinding GetBasicHttpBindingTest(BasicHttpSecurityMode securityMode)
		{
			return new BasicHttpBinding(securityMode)
			{
				Name = "basicHttpBinding",
				SendTimeout = TimeSpan.FromMinutes(5),
				CloseTimeout = TimeSpan.FromMinutes(5),
				OpenTimeout = TimeSpan.FromMinutes(5),
				ReceiveTimeout = TimeSpan.FromMinutes(5),
				MaxReceivedMessageSize = Int32.MaxValue,
				MaxBufferSize = Int32.MaxValue,
				MaxBufferPoolSize = Int32.MaxValue,
				TransferMode = TransferMode.Streamed,
				ReaderQuotas = {
					MaxDepth = Int32.MaxValue,
					MaxStringContentLength = Int32.MaxValue,
					MaxArrayLength = Int32.MaxValue,
					MaxBytesPerRead = Int32.MaxValue,
					MaxNameTableCharCount = Int32.MaxValue
				}
			};
		}

		public static string FormatUriScheme(string uri, string scheme)
		{
			if (uri.Contains("http"))
				return uri;

			return $@"{scheme}://{uri}";
		}

		public static bool ExecutandoAtravesPastaNI()
		{
			// The comparison ignores case but is otherwise exact, so a base directory differing
			// only by a missing trailing backslash returns false.
			var appDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Programs\WKRadar7\CR\CRClient\");
			return String.Equals(AppContext.BaseDirectory, appDataPath, StringComparison.InvariantCultureIgnoreCase);
		}

		public static string CaminhoPadraoCR
		{
			// Combines the root of the drive holding the system directory with the folder name,
			// e.g. a system directory on C: gives C:\CR.WK.
			get { return System.IO.Path.Combine(System.IO.Path.GetPathRoot(Environment.SystemDirectory), "CR.WK"); }
		}

		public static Task BaixaArquivo(Uri uri, string diretorioDestino, DownloadProgressChangedEventHandler downloadProgressChanged, AsyncCompletedEventHandler downloadFileCompleted)
		{
			// The local file takes the last segment of the URI path as its name, placed inside the
			// destination directory.
			var localFileName = Path.Combine(diretorioDestino, Path.GetFileName(uri.AbsolutePath));
			using (var webClient = new WebClient())
			{
				// Subscribing through Invoke requires both handlers to be non-null; a null handler
				// throws NullReferenceException before any download starts.
				webClient.DownloadProgressChanged += downloadProgressChanged.Invoke;
				webClient.DownloadFileCompleted += downloadFileCompleted.Invoke;
				return webClient.DownloadFileTaskAsync(uri, localFileName);
			}
		}
	}
}
