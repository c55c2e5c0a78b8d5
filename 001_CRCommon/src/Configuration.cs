using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace CR.Common
{
	/// <summary>
	/// Configurações do programa que usa o CR.Common, lidas do appSettings do seu arquivo .config
	/// (ex.: WelleLia.exe.config). Listas de endereços são separadas por ";".
	/// </summary>
	public static class Configuration
	{
		public static string DefaultCulture => Ler("DefaultCulture") ?? "pt-BR";

		public static bool GerarMensagensVerbosas => LerBool("GerarMensagensVerbosas");

		public static bool TempoSincronizacaoEmSegundos => LerBool("TempoSincronizacaoEmSegundos");

		public static bool IgnorarAzure => LerBool("IgnorarAzure");

		public static int TimeoutTesteEndpointsMilissegundos
		{
			get
			{
				int valor;
				return int.TryParse(Ler("TimeoutTesteEndpointsMilissegundos"), out valor) ? valor : 6000;
			}
		}

		/// <summary>
		/// Quando definido, é o único endereço usado (principal e alternativo).
		/// </summary>
		public static string EndpointFixo => Ler("EndpointFixo");

		/// <summary>
		/// Endereço consultado quando nenhum endpoint responde; nulo quando não configurado.
		/// </summary>
		public static string EndpointTeste => Ler("EndpointTeste");

		public static string[] EndpointsPrincipais => LerLista("EndpointsPrincipais");

		public static string[] EndpointsAlternativos => LerLista("EndpointsAlternativos");

		public static string[] GatewaysRDS => LerLista("GatewaysRDS");

		/// <summary>
		/// A basicHttpBinding de nome bindingName da seção system.serviceModel do .config, ou
		/// nulo quando ela não existe.
		/// </summary>
		public static BasicHttpBinding GetHttpBinding(string bindingName)
		{
			var bindings = ConfigurationManager.GetSection("system.serviceModel/bindings") as BindingsSection;
			if (bindings == null || !bindings.BasicHttpBinding.Bindings.ContainsKey(bindingName))
				return null;

			return new BasicHttpBinding(bindingName);
		}

		private static string Ler(string chave)
		{
			var valor = ConfigurationManager.AppSettings[chave];
			return String.IsNullOrWhiteSpace(valor) ? null : valor.Trim();
		}

		private static bool LerBool(string chave)
		{
			bool valor;
			return bool.TryParse(Ler(chave), out valor) && valor;
		}

		private static string[] LerLista(string chave)
		{
			return (Ler(chave) ?? String.Empty)
				.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(x => x.Trim())
				.Where(x => x.Length > 0)
				.ToArray();
		}
	}
}
