/*
 * Picks a reachable WCF service endpoint and a remote desktop gateway from built-in or configured
 * address lists. GetEndPoint reuses the last good endpoint while it still answers a GET, otherwise
 * it searches the principal list and then the alternative list. GetMelhorResposta probes all
 * candidates in parallel with HEAD requests and takes the first healthy reply, optionally
 * confirming a WCF status call. Addresses that fail go into one of two CacheEndpointsInativos
 * instances, and the filter methods exclude them until their timers expire. _endpointAtivo and
 * both caches are static and shared by all callers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Timers;

namespace CR.Common
{
	public static class ServiceClient
	{
		/// <summary>
		/// Probed only after every service endpoint has failed, to tell a general loss of
		/// connectivity from the service being unreachable.
		/// </summary>
		private static readonly string ENDPOINT_TESTE = @"https://www.google.com/";
		/// <summary>
		/// Last endpoint that passed validation; null forces a fresh search on the next GetEndPoint
		/// call.
		/// </summary>
		private static string _endpointAtivo = null;

		private static readonly string[] ENDPOINTS_PRINCIPAIS_DEFAULT = new[]
		{
			"https://acesso-az.cr.vendor.example/CR-WCF/v2/CRService.svc",
			"https://acesso-11.cr.vendor.example/CR-WCF/v2/CRService.svc",
			"https://acesso-12.cr.vendor.example/CR-WCF/v2/CRService.svc"
		};

		private static readonly string[] ENDPOINTS_ALTERNATIVOS_DEFAULT = new[]
		{
			"https://acesso-az.cr.vendor.example/CR-WCF/v2/CRService.svc",
			"https://acesso-21.cr.vendor.example/CR-WCF/v2/CRService.svc",
			"https://acesso-22.cr.vendor.example/CR-WCF/v2/CRService.svc"
		};

		private static readonly string[] GATEWAYS_RDS_DEFAULT = new[]
		{
			"https://portal-g202-1.cr.vendor.example",
			"https://portal-g202-2.cr.vendor.example",
			"https://portal-g203-1.cr.vendor.example",
			"https://portal-g203-2.cr.vendor.example",
			"https://portal-g204-1.cr.vendor.example"
		};

		/// <summary>
		/// Endpoints and gateways are tracked in separate caches, so a failed gateway never hides a
		/// service endpoint and vice versa.
		/// </summary>
		private static readonly CacheEndpointsInativos _cacheEndpointsInativos = new CacheEndpointsInativos();
		private static readonly CacheEndpointsInativos _cacheGatewaysInativos = new CacheEndpointsInativos();

		/// <summary>
		/// A non-empty argument is returned untouched, with no probing or caching.
		/// </summary>
		public static string GetEndPoint(string endpointAddressDefault = "")
		{
			var endpoint = endpointAddressDefault;
			if (!string.IsNullOrEmpty(endpoint)) return endpoint;

			var isExistenteTesteValido = true;
			if (_endpointAtivo == null)
			{
				isExistenteTesteValido = false;
			}
			else if (!EhStatusOk(GetResponseFromEndpoint(_endpointAtivo, "GET").Item1))
			{
				_cacheEndpointsInativos.Add(_endpointAtivo);
				_endpointAtivo = null;
				isExistenteTesteValido = false;
			}

			// GetValidEndpoint throws when nothing answers, so _endpointAtivo is only assigned a
			// working address or the unchanged cached one.
			endpoint = isExistenteTesteValido ? _endpointAtivo : GetValidEndpoint();
			_endpointAtivo = endpoint;

			return endpoint;
		}

		private static IEnumerable<string> FiltrarGatewaysRDS(IEnumerable<string> gateways)
		{
			// Except is set-based, so besides removing cached failures it also drops duplicate
			// addresses.
			gateways = gateways.Except(_cacheGatewaysInativos.GetValues());
			if (Configuration.IgnorarAzure)
			{
				// With IgnorarAzure set, any gateway whose address contains "204" is excluded,
				// mirroring the "Azure" site selection below.
				gateways = gateways.Where(x => !x.Contains("204"));
			}
			return gateways;
		}

		public static string GetGatewayAddress(string site = "")
		{
			string[] gateways;

			// Configured gateways take precedence over the site argument; an unknown site name
			// falls back to the full default list.
			if (Configuration.GatewaysRDS != null && Configuration.GatewaysRDS.Any())
			{
				Log.InfoVerbose(@"Testando gateways do arquivo de configuração local");
				gateways = Configuration.GatewaysRDS;

			}
			else if (!String.IsNullOrWhiteSpace(site))
			{
				Log.InfoVerbose($@"Testando gateways do site {site}");
				switch (site)
				{
					case "DALDADEX":
						gateways = GATEWAYS_RDS_DEFAULT.Where(x => !x.Contains("204")).ToArray();
						break;
					case "Azure":
						gateways = GATEWAYS_RDS_DEFAULT.Where(x => x.Contains("204")).ToArray();
						break;
					default:
						gateways = GATEWAYS_RDS_DEFAULT;
						break;
				}
			}
			else
			{
				Log.InfoVerbose(@"Testando gateways padrões");
				gateways = GATEWAYS_RDS_DEFAULT;
			}

			Log.InfoVerbose($@"Gateways RDS:{Environment.NewLine}{String.Join(Environment.NewLine, gateways)}");
			return (GetGatewayMelhorResposta(FiltrarGatewaysRDS(gateways)) ?? String.Empty).Replace(Uri.UriSchemeHttps + "://", "");
		}

		public static string GetGatewayMelhorResposta(IEnumerable<string> gateways)
		{
			return GetMelhorResposta(gateways, false, _cacheGatewaysInativos);
		}

		public static string GetEndpointMelhorResposta(IEnumerable<string> endpoints, bool testarStatusWCF = true)
		{
			return GetMelhorResposta(endpoints, testarStatusWCF, _cacheEndpointsInativos);
		}

		/// <summary>
		/// Starts one HEAD probe task per address, then repeatedly waits for whichever finishes
		/// first and returns the first address that passes; every address that completes but fails
		/// is added to cache, and null is returned when the list is empty, all fail, or a wait
		/// times out.
		/// </summary>
		private static string GetMelhorResposta(IEnumerable<string> addresses, bool testarStatusWCF, CacheEndpointsInativos cache)
		{
			Log.InfoVerbose($@"Testando a melhor resposta entre os endereços:{Environment.NewLine}{String.Join(Environment.NewLine, addresses)}");
			Log.InfoVerbose($@"Cache de endereços inativos: {string.Join(Environment.NewLine, cache.GetValues().ToArray())}");

			if (!addresses.Any())
			{
				Log.Error("A lista de endereços está vazia!");
				return null;
			}

			var listaValidacoes = new List<Task<Tuple<HttpStatusCode, string>>>();
			addresses.ToList().ForEach(address =>
			{
				listaValidacoes.Add(Task.Factory.StartNew(() => GetResponseFromEndpoint(address, "HEAD")));
			});

			while (listaValidacoes.Count > 0)
			{
				// The timeout applies to each wait separately, so the total time can reach the
				// timeout multiplied by the number of addresses.
				var indiceWaiAny = Task.WaitAny(listaValidacoes.ToArray(), Configuration.TimeoutTesteEndpointsMilissegundos);

				if (indiceWaiAny == -1)
				{
					Log.InfoVerbose("O tempo limite do WaitAny expirou! (6000ms)");
					break;
				}

				var task = listaValidacoes[indiceWaiAny];

				if (task.IsCompleted)
				{
					// GetResponseFromEndpoint catches request errors and returns NotFound, so a
					// completed task normally has a Result carrying its own address.
					var address = task.Result.Item2;

					if (EhStatusOk(task.Result.Item1))
					{
						// Gateways skip the WCF check, so the first 2xx or 3xx reply wins.
						if (!testarStatusWCF)
						{
							Log.InfoVerbose("Não iremos testar o status do WCF pois a flag está com o valor false!");
							return address;
						}

						var status = WCFStatus.Invalido;

						try
						{
							// Validar se o serviço do WCF está respondendo/funcional.
							Service<IWCFStatusValidation>.Use(service => status = service.GetStatus(), null, address);
						}
						catch (Exception exception)
						{
							Log.Error("[EXCEPTION]", exception);
						}

						Log.InfoVerbose($@"Testando status endereço: {address} - status: {status}");

						if (status == WCFStatus.Ativo)
							return address;
					}

					Log.InfoVerbose($@"Adicionando {address} à lista de endereços inativos!");
					cache.Add(address);
					Log.InfoVerbose($@"Cache de endereços inativos:{Environment.NewLine}{String.Join(Environment.NewLine, cache.GetValues().ToArray())}");
				}

				// The finished task is removed so the next WaitAny only considers probes still
				// running.
				listaValidacoes.RemoveAt(indiceWaiAny);
			}

			Log.Error("Nenhum endereço é válido!");
			return null;
		}
		private static bool EhStatusOk(HttpStatusCode statusCode)
		{
			// Formats the code as its decimal number and inspects the first digit: 301 gives '3'
			// and passes, 404 gives '4' and fails.
			var primeiroDigito = statusCode.ToString("D").FirstOrDefault();
			return primeiroDigito == '2' || primeiroDigito == '3';
		}
		private static Tuple<HttpStatusCode, string> GetResponseFromEndpoint(string endpointAddress, string method = "GET")
		{
			// The request targets the path with the service file removed, while proxy details are
			// looked up for the unmodified address and only logged.
			var httpWebRequest = (HttpWebRequest)WebRequest.Create(TrataEndpointParaTeste(endpointAddress));
			var proxy = WebRequest.DefaultWebProxy;
			if (proxy != null)
			{
				var proxyuri = new Uri(endpointAddress);
				var proxyURI = proxy.GetProxy(proxyuri);
				var bypass = proxy.IsBypassed(proxyuri);
				Log.InfoVerbose($@"Utilizando proxy ""{proxyURI}""");
				Log.InfoVerbose($@"Ignorar proxy? {bypass}");
			}
			else
			{
				Log.InfoVerbose("Nenhum web proxy padrão foi configurado.");
			}
			// The same configured timeout bounds each individual request and the WaitAny in
			// GetMelhorResposta.
			httpWebRequest.Timeout = Configuration.TimeoutTesteEndpointsMilissegundos;
			httpWebRequest.Method = method;

			try
			{
				using (var httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					Log.InfoVerbose($@"Testando endpoint: {endpointAddress} - Resposta: {httpWebResponse.StatusCode}");
					return new Tuple<HttpStatusCode, string>(httpWebResponse.StatusCode, endpointAddress);
				}
			}
			catch (Exception exception)
			{
				// Caso seja retornado que o status é Off-Line.
				Log.Error("[EXCEPTION]", exception);
				// Every failure, including timeouts and DNS errors, is reported as NotFound so
				// callers see it as a non-OK status.
				return new Tuple<HttpStatusCode, string>(HttpStatusCode.NotFound, endpointAddress);
			}
		}

		public static IEnumerable<string> GetEndpointsPrincipais()
		{
			// Verificar se o endpoint fixo foi definido.
			if (!String.IsNullOrEmpty(Configuration.EndpointFixo))
				return new[] { Configuration.EndpointFixo };

			var endpoints = Configuration.EndpointsPrincipais.Any() ? Configuration.EndpointsPrincipais : ENDPOINTS_PRINCIPAIS_DEFAULT;
			Log.InfoVerbose($@"Endpoints principais:{Environment.NewLine}{String.Join(Environment.NewLine, endpoints)}");
			return FiltrarEndpoints(endpoints);
		}

		public static IEnumerable<string> GetEndpointsAlternativos()
		{
			// Verificar se o endpoint fixo foi definido.
			if (!String.IsNullOrEmpty(Configuration.EndpointFixo))
				return new[] { Configuration.EndpointFixo };

			var endpoints = !Configuration.EndpointsAlternativos.Any() ? ENDPOINTS_ALTERNATIVOS_DEFAULT : Configuration.EndpointsAlternativos;
			Log.InfoVerbose($@"Endpoints alternativos:{Environment.NewLine}{String.Join(Environment.NewLine, endpoints)}");
			return FiltrarEndpoints(endpoints);
		}

		private static string GetEndpointTeste()
		{
			return Configuration.EndpointTeste ?? ENDPOINT_TESTE;
		}

		private static string GetValidEndpoint()
		{
			// The alternative list is only tried when no principal endpoint validates.
			var endpoint = GetEndpointMelhorResposta(GetEndpointsPrincipais());

			if (String.IsNullOrWhiteSpace(endpoint))
			{
				endpoint = GetEndpointMelhorResposta(GetEndpointsAlternativos());
			}

			// Caso todos os endpoints estejam Off-Line, tentar conectar no endpoint de teste, caso não retorne OK, manda mensagem(Sem conexão com internet)
			if (String.IsNullOrWhiteSpace(endpoint))
			{
				// Both branches throw; the test address only selects which message is raised.
				var statusCode = GetResponseFromEndpoint(GetEndpointTeste(), "HEAD").Item1;
				if (!EhStatusOk(statusCode))
				{
					throw new Exception("Não foi possível acessar o servidor remoto. Por favor verifique a conexão com a internet.");
				}

				throw new Exception("Não foi possível acessar o servidor remoto da WK.");
			}

			return endpoint;
		}

		private static IEnumerable<string> FiltrarEndpoints(IEnumerable<string> endpoints)
		{
			// With IgnorarAzure set, addresses containing "acesso-az" are removed after cached
			// failures are excluded.
			endpoints = endpoints.Except(_cacheEndpointsInativos.GetValues());
			if (Configuration.IgnorarAzure)
			{
				endpoints = endpoints.Where(x => !x.Contains("acesso-az"));
			}
			return endpoints;
		}

		/// <summary>
		/// When the last path segment contains a dot it is cut off together with the preceding
		/// slash, so ".../v2/CRService.svc" becomes ".../v2"; otherwise the normalised absolute URI
		/// is returned.
		/// </summary>
		private static string TrataEndpointParaTeste(string endpoint)
		{
			if (String.IsNullOrWhiteSpace(endpoint))
				return endpoint;

			var uri = new Uri(endpoint);
			var lastSegment = uri.Segments.Last();
			return lastSegment.Contains(".") ? endpoint.Remove(uri.AbsoluteUri.Length - lastSegment.Length - 1) : uri.AbsoluteUri;
		}

		/// <summary>
		/// Pseudo-cache de endpoints inativos
		/// </summary>
		private class CacheEndpointsInativos
		{
			private readonly ConcurrentDictionary<string, System.Timers.Timer> _cache;
			/// <summary>
			/// Interval in milliseconds for System.Timers.Timer, so entries stay for 216 seconds
			/// (3.6 minutes).
			/// </summary>
			private readonly double EXPIRATION = 216000;

			public CacheEndpointsInativos()
			{
				_cache = new ConcurrentDictionary<string, System.Timers.Timer>();
			}

			~CacheEndpointsInativos()
			{
				foreach (var timer in _cache.Values)
					timer?.Dispose();
			}

			/// <summary>
			/// A new one-shot timer is started before TryAdd, so a duplicate address keeps its
			/// original timer and expiry and returns false.
			/// </summary>
			public bool Add(string value)
			{
				var timer = CreateTimer(EXPIRATION, Timer_Elapsed);
				timer.Start();
				return _cache.TryAdd(value, timer);
			}

			public IEnumerable<string> GetValues()
			{
				return _cache.Keys;
			}

			private static Timer CreateTimer(double interval, ElapsedEventHandler elapsedEvent)
			{
				var timer = new Timer(interval);
				timer.AutoReset = false;
				timer.Elapsed += elapsedEvent;
				return timer;
			}

			/// <summary>
			/// Runs on a thread-pool thread when an entry's timer fires; it finds the key owning
			/// this timer by a linear scan, removes that entry and disposes the timer.
			/// </summary>
			private void Timer_Elapsed(object sender, ElapsedEventArgs e)
			{
				var timer = sender as Timer;
				timer?.Stop();

				var key = _cache.FirstOrDefault(x => x.Value == timer).Key;
				// No match means the entry was already removed, so nothing is left to dispose
				// here.
				if (string.IsNullOrEmpty(key))
					return;

				_cache.TryRemove(key, out timer);
				timer?.Dispose();
			}
		}
	}
}
