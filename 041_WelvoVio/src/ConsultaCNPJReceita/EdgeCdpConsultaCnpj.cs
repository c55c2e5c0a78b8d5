/*
 * Launches Edge with its own profile folder and a free loopback debugging port, then drives the
 * page over the DevTools WebSocket to read the company registration data. ExecutaConsultaAsync
 * runs the steps in order: locate msedge.exe, start it, poll the /json endpoint for a page's
 * WebSocket URL, wait up to five minutes for the page URL to contain the proof address, wait for
 * the document to load, save its HTML and run an extraction script. Every command goes through
 * EnviaComandoAsync, which numbers requests with a shared counter and skips other messages until
 * its own reply arrives. Dispose ends every Edge process whose command line contains the profile
 * folder.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WelvoVio.ConsultaCNPJReceita.Dados;

namespace WelvoVio.ConsultaCNPJReceita
{
    /// <summary>
    /// Abre a página de solicitação da Receita no navegador Edge, dirigido
    /// pelo protocolo Chrome DevTools (CDP), aguarda a chegada ao comprovante
    /// e extrai dele os dados cadastrais do CNPJ.
    /// </summary>
    internal sealed class EdgeCdpConsultaCnpj : IDisposable
    {
        /// <summary>
        /// Folder under the user's local application data; it is the parent of the profile folder
        /// and receives the diagnostic copy of the last page.
        /// </summary>
        private readonly string _pastaRadar;
        /// <summary>
        /// Passed to Edge as --user-data-dir, and searched for in process command lines by Dispose,
        /// so any msedge.exe started with this same path is killed too.
        /// </summary>
        private readonly string _userDataFolder;
        /// <summary>
        /// Only disposed here, never killed directly; Dispose ends Edge through the profile search
        /// instead.
        /// </summary>
        private Process _processoEdge;
        private int _porta;
        /// <summary>
        /// Incremented before each send, so the first command carries id 1 and replies can be
        /// matched by id.
        /// </summary>
        private int _idComando;

        public EdgeCdpConsultaCnpj()
        {
            _pastaRadar = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "AldeBex", "Radar");
            _userDataFolder = Path.Combine(_pastaRadar, "EdgeCNPJ");
        }

        /// <summary>
        /// Returns the extracted data as JSON, or an empty string when the proof URL is not reached
        /// or the script yields nothing; throws when Edge can't be located or its DevTools list
        /// doesn't answer within 30 seconds.
        /// </summary>
        public async Task<string> ExecutaConsultaAsync(string urlSolicitacao, string urlComprovante, CancellationToken cancelamento)
        {
            string msedge = LocalizaMsEdge();
            if (string.IsNullOrEmpty(msedge))
            {
                throw new InvalidOperationException("Não foi possível localizar o navegador Microsoft Edge (msedge.exe) nesta máquina.");
            }

            // Edge receives this port on its command line, and the /json polling connects to the
            // same value.
            _porta = ObtemPortaLivre();

            // A failure to create the profile folder is ignored and Edge is launched anyway.
            try
            {
                Directory.CreateDirectory(_userDataFolder);
            }
            catch
            {
            }

            // Double quotes in the start URL become %22 so they can't end the quoted argument; a
            // null URL becomes an empty quoted argument.
            string argumentos = "--remote-debugging-port=" + _porta
                                + " --user-data-dir=\"" + _userDataFolder + "\""
                                + " --no-first-run --no-default-browser-check --new-window \"" + (urlSolicitacao ?? "").Replace("\"", "%22") + "\"";

            _processoEdge = Process.Start(new ProcessStartInfo
            {
                FileName = msedge,
                Arguments = argumentos,
                UseShellExecute = false
            });

            string urlWebSocket = await ObtemWebSocketDebuggerUrlAsync(cancelamento);
            if (string.IsNullOrEmpty(urlWebSocket))
            {
                throw new InvalidOperationException("Não foi possível conectar ao navegador Edge (DevTools).");
            }

            // The socket is disposed when this block ends, but Edge keeps running until Dispose.
            using (ClientWebSocket ws = new ClientWebSocket())
            {
                await ws.ConnectAsync(new Uri(urlWebSocket), cancelamento);

                bool chegou = await AguardaUrlComprovanteAsync(ws, urlComprovante, cancelamento);
                if (!chegou)
                {
                    return "";
                }

                // Both waits are bounded, so extraction runs even if the page never reports itself
                // complete.
                await AguardaDocumentoProntoAsync(ws, cancelamento);

                return await ExtraiDadosAsync(ws, cancelamento);
            }
        }

        /// <summary>
        /// Aguarda, por até cinco minutos, a página chegar à URL do comprovante.
        /// </summary>
        private async Task<bool> AguardaUrlComprovanteAsync(ClientWebSocket ws, string urlComprovante, CancellationToken cancelamento)
        {
            // Deadline uses local wall-clock time; with one check per second this is roughly 300
            // checks at most.
            DateTime limite = DateTime.Now.AddMinutes(5);

            JObject resultado;

            while (DateTime.Now < limite)
            {
                cancelamento.ThrowIfCancellationRequested();

                // A socket that is no longer open ends the wait at once with false.
                if (ws.State != WebSocketState.Open)
                {
                    return false;
                }

                try
                {
                    resultado = await EnviaComandoAsync(ws, "Runtime.evaluate",
                        new JObject { ["expression"] = "location.href", ["returnByValue"] = true }, cancelamento);
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown to the caller; any other failure of the command
                    // ends the wait with false.
                    throw;
                }
                catch
                {
                    return false;
                }

                // Null comes back when the socket delivered a Close frame or an empty message
                // before the reply.
                if (resultado == null)
                {
                    return false;
                }

                // Case-insensitive substring test, so a current URL that adds a query string to
                // urlComprovante still matches, and an empty urlComprovante matches any URL
                // because IndexOf of "" is 0.
                string url = resultado["result"]?["result"]?["value"]?.ToString() ?? "";
                if (url.IndexOf(urlComprovante, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }

                await Task.Delay(1000, cancelamento);
            }

            return false;
        }

        /// <summary>
        /// Polls document.readyState every 500 ms for up to 15 seconds and reports no timeout;
        /// unlike the URL wait, exceptions from the command propagate.
        /// </summary>
        private async Task AguardaDocumentoProntoAsync(ClientWebSocket ws, CancellationToken cancelamento)
        {
            DateTime limite = DateTime.Now.AddSeconds(15);

            while (DateTime.Now < limite)
            {
                cancelamento.ThrowIfCancellationRequested();

                JObject resultado = await EnviaComandoAsync(ws, "Runtime.evaluate",
                    new JObject { ["expression"] = "document.readyState", ["returnByValue"] = true }, cancelamento);

                // A null reply yields an empty state, so the loop just polls again.
                string estado = resultado?["result"]?["result"]?["value"]?.ToString() ?? "";
                if (string.Equals(estado, "complete", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }

                await Task.Delay(500, cancelamento);
            }

            // Runs both after the complete state and after the deadline passes.
            await Task.Delay(800, cancelamento);
        }

        /// <summary>
        /// Saves the page HTML first, then evaluates a script that maps section titles to their
        /// text and returns a JSON string; that string is round-tripped through
        /// DadosJsonRetornoInformacaoCNPJ so only its fields survive, in a fixed shape.
        /// </summary>
        private async Task<string> ExtraiDadosAsync(ClientWebSocket ws, CancellationToken cancelamento)
        {
            await SalvaHtmlDiagnosticoAsync(ws, cancelamento);

            // norm strips accents, collapses whitespace and uppercases titles, e.g. "Município"
            // becomes "MUNICIPIO"; limpa blanks values made only of asterisks; only the first
            // section with a given title is kept. full joins every line of a section, first keeps
            // its first line. ex needs an exact title, while ct takes the first title containing
            // the substring, so "BAIRRO" also matches a longer title.
            string script =
@"(function(){
  function norm(s){ return (s||'').replace(/\s+/g,' ').trim().normalize('NFD').replace(/[\u0300-\u036f]/g,'').toUpperCase(); }
  function limpa(s){ s=(s||'').replace(/\s+/g,' ').trim(); return /^\*+$/.test(s)?'':s; }
  function cod(s){ return (s||'').split(' - ')[0].trim(); }
  var full={}, first={};
  var titulos=document.querySelectorAll('.section-title');
  for (var i=0;i<titulos.length;i++){
    var t=titulos[i];
    var d=t.parentNode?t.parentNode.querySelector('.section-data'):null;
    if(!d) continue;
    var k=norm(t.innerText);
    if(k in full) continue;
    var raw=d.innerText||'';
    full[k]=limpa(raw.replace(/\s+/g,' '));
    first[k]=limpa((raw.split('\n')[0]||''));
  }
  function ex(map,k){ return (k in map)?map[k]:''; }
  function ct(map,sub){ for(var m in map){ if(m.indexOf(sub)>=0) return map[m]; } return ''; }
  var o={
    nomeEmpresarial: ex(full,'NOME EMPRESARIAL'),
    estabelecimento: ct(full,'ESTABELECIMENTO'),
    atividadeEconomica: cod(ct(full,'ATIVIDADE ECONOMICA PRINCIPAL')),
    atividadeEconomicaSecundaria: cod(ct(first,'ATIVIDADES ECONOMICAS SECUNDARIAS')),
    naturezaJuridica: ct(full,'NATUREZA JURIDICA'),
    logradouro: ex(full,'LOGRADOURO'),
    numeroLogradouro: ex(full,'NUMERO'),
    complemento: ex(full,'COMPLEMENTO'),
    cep: ex(full,'CEP'),
    bairro: ct(full,'BAIRRO'),
    municipio: ex(full,'MUNICIPIO'),
    uf: ex(full,'UF'),
    email: ct(full,'ENDERECO ELETRONICO'),
    telefone: ex(full,'TELEFONE')
  };
  return JSON.stringify(o);
})()";

            JObject resultado = await EnviaComandoAsync(ws, "Runtime.evaluate",
                new JObject { ["expression"] = script, ["returnByValue"] = true }, cancelamento);

            // Empty when the evaluation failed or the socket closed before the reply.
            string json = resultado?["result"]?["result"]?["value"]?.ToString() ?? "";
            if (string.IsNullOrEmpty(json))
            {
                return "";
            }

            // A field whose key is missing from the script's object comes back null, and
            // serializing again writes every property, nulls included.
            DadosJsonRetornoInformacaoCNPJ dados = JsonConvert.DeserializeObject<DadosJsonRetornoInformacaoCNPJ>(json);

            return JsonConvert.SerializeObject(dados);
        }

        /// <summary>
        /// Any exception, cancellation included, is swallowed so extraction still runs; each call
        /// overwrites ultimo_comprovante.html in _pastaRadar.
        /// </summary>
        private async Task SalvaHtmlDiagnosticoAsync(ClientWebSocket ws, CancellationToken cancelamento)
        {
            try
            {
                JObject resultado = await EnviaComandoAsync(ws, "Runtime.evaluate",
                    new JObject { ["expression"] = "document.documentElement.outerHTML", ["returnByValue"] = true }, cancelamento);

                string html = resultado?["result"]?["result"]?["value"]?.ToString() ?? "";
                if (string.IsNullOrEmpty(html))
                {
                    return;
                }

                try
                {
                    Directory.CreateDirectory(_pastaRadar);
                }
                catch
                {
                }

                // UTF8Encoding(false) writes the file without a byte-order mark.
                File.WriteAllText(Path.Combine(_pastaRadar, "ultimo_comprovante.html"), html, new UTF8Encoding(false));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Envia um comando pelo protocolo CDP e aguarda a resposta
        /// correspondente (ignorando eventos assíncronos no caminho).
        /// </summary>
        private async Task<JObject> EnviaComandoAsync(ClientWebSocket ws, string metodo, JObject parametros, CancellationToken cancelamento)
        {
            // Each call awaits its own reply before returning, so the callers shown never have two
            // commands in flight.
            int id = ++_idComando;

            JObject comando = new JObject
            {
                ["id"] = id,
                ["method"] = metodo
            };
            if (parametros != null)
            {
                comando["params"] = parametros;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(comando.ToString(Formatting.None));
            await ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, cancelamento);

            // Ends only on the matching reply, a Close frame or empty message (returning null), or
            // cancellation; events and replies to other ids are read and discarded.
            while (true)
            {
                string mensagem = await RecebeMensagemAsync(ws, cancelamento);
                if (string.IsNullOrEmpty(mensagem))
                {
                    return null;
                }

                JObject obj;
                try
                {
                    obj = JObject.Parse(mensagem);
                }
                catch
                {
                    // Unparsable messages are skipped rather than ending the wait.
                    continue;
                }

                if (obj["id"] != null && (int)obj["id"] == id)
                {
                    return obj;
                }
            }
        }

        /// <summary>
        /// Reads frames into an 8 KB buffer until EndOfMessage, so large messages such as the full
        /// page HTML arrive joined; returns null on a Close frame.
        /// </summary>
        private static async Task<string> RecebeMensagemAsync(ClientWebSocket ws, CancellationToken cancelamento)
        {
            byte[] buffer = new byte[8192];
            StringBuilder sb = new StringBuilder();

            WebSocketReceiveResult resultado;

            do
            {
                resultado = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), cancelamento);
                if (resultado.MessageType == WebSocketMessageType.Close)
                {
                    return null;
                }

                sb.Append(Encoding.UTF8.GetString(buffer, 0, resultado.Count));
            }
            while (!resultado.EndOfMessage);

            return sb.ToString();
        }

        /// <summary>
        /// Polls the DevTools /json list every 500 ms for up to 30 seconds while Edge starts,
        /// swallowing connection and parse errors and retrying. Among page targets that have a
        /// WebSocket URL it prefers one whose URL contains receita.fazenda.gov.br, else the first
        /// page: with a blank tab listed first and the Receita tab second, the second is chosen.
        /// </summary>
        private async Task<string> ObtemWebSocketDebuggerUrlAsync(CancellationToken cancelamento)
        {
            // Each request may take at most five seconds within the 30-second window.
            using (HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
            {
                DateTime limite = DateTime.Now.AddSeconds(30);

                while (DateTime.Now < limite)
                {
                    cancelamento.ThrowIfCancellationRequested();

                    try
                    {
                        string resposta = await http.GetStringAsync("http://127.0.0.1:" + _porta + "/json");
                        JArray lista = JArray.Parse(resposta);

                        JToken alvo = null;
                        JToken primeiraPagina = null;

                        foreach (JToken item in lista)
                        {
                            string tipo = item["type"]?.ToString() ?? "";
                            if (tipo != "page" || item["webSocketDebuggerUrl"] == null)
                            {
                                continue;
                            }

                            if (primeiraPagina == null)
                            {
                                primeiraPagina = item;
                            }

                            string url = item["url"]?.ToString() ?? "";
                            if (url.IndexOf("receita.fazenda.gov.br", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                alvo = item;
                                break;
                            }
                        }

                        JToken escolhido = alvo ?? primeiraPagina;
                        if (escolhido != null)
                        {
                            return escolhido["webSocketDebuggerUrl"].ToString();
                        }
                    }
                    catch
                    {
                    }

                    await Task.Delay(500, cancelamento);
                }
            }

            return "";
        }

        /// <summary>
        /// Obtém uma porta TCP livre para o DevTools do Edge.
        /// </summary>
        private static int ObtemPortaLivre()
        {
            // Binding to port 0 lets the system pick a free loopback port; the listener is stopped
            // so Edge can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>
        /// Tries the App Paths default values under HKLM, native then WOW6432Node, then the
        /// standard install folders, returning the first path that exists or an empty string.
        /// </summary>
        private static string LocalizaMsEdge()
        {
            string[] chavesRegistro =
            {
                @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe",
                @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"
            };

            foreach (string chave in chavesRegistro)
            {
                try
                {
                    using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(chave))
                    {
                        string caminho = k?.GetValue(null) as string;
                        if (!string.IsNullOrEmpty(caminho) && File.Exists(caminho))
                        {
                            return caminho;
                        }
                    }
                }
                catch
                {
                }
            }

            string[] pastas =
            {
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
                Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
            };

            foreach (string pasta in pastas)
            {
                // GetFolderPath can return an empty string, which would otherwise yield a relative
                // path.
                if (string.IsNullOrEmpty(pasta))
                {
                    continue;
                }

                string caminho = Path.Combine(pasta, @"Microsoft\Edge\Application\msedge.exe");
                if (File.Exists(caminho))
                {
                    return caminho;
                }
            }

            return "";
        }

        /// <summary>
        /// Encerra qualquer processo do Edge que esteja usando este perfil.
        /// </summary>
        private void MataProcessosEdgeDoPerfil()
        {
            try
            {
                using (ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT ProcessId, CommandLine FROM Win32_Process WHERE Name = 'msedge.exe'"))
                {
                    using (ManagementObjectCollection colecao = s.Get())
                    {
                        foreach (ManagementObject obj in colecao)
                        {
                            string linhaComando = obj["CommandLine"] as string ?? "";
                            if (linhaComando.IndexOf(_userDataFolder, StringComparison.OrdinalIgnoreCase) < 0)
                            {
                                continue;
                            }

                            try
                            {
                                using (Process p = Process.GetProcessById(Convert.ToInt32(obj["ProcessId"])))
                                {
                                    p.Kill();
                                    p.WaitForExit(2000);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Kills the profile's Edge processes before releasing the Process handle; errors from the
        /// kill step are ignored so Dispose does not throw from it.
        /// </summary>
        public void Dispose()
        {
            try
            {
                MataProcessosEdgeDoPerfil();
            }
            catch
            {
            }
            finally
            {
                _processoEdge?.Dispose();
                _processoEdge = null;
            }
        }
    }
}
