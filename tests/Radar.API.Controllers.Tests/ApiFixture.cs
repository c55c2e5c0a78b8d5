/*
 * Starts the web host in memory once and gives tests a client that already carries a bearer token.
 * InitializeAsync writes a settings file with one user, points the core's settings variable at it,
 * builds the factory, signs in through the token route and keeps the token as the client's default
 * Authorization header. The variable is set before the factory and client are created. Envia sends
 * any request and retries on 429, Cria uses it to create one record, and DisposeAsync releases the
 * client, the factory and the file.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Radar.API.Controllers.Tests;

/// <summary>
/// The whole host (Program.Main) in memory, over the native-core stand-in: a settings file of this
/// run with one user that holds every permission of the modules under test, and a signed-in client.
/// </summary>
public sealed class ApiFixture : IAsyncLifetime
{
    public const string Empresa = "0001";
    private string _configuracao;
    public WebApplicationFactory<Program> Factory { get; private set; }
    public HttpClient Client { get; private set; }

    public async Task InitializeAsync()
    {
        // Permission numbers 1 through 30, granted alike to every module listed below.
        var todas = Enumerable.Range(1, 30).ToArray();
        // A Guid in the name gives each run its own file, so concurrent runs neither share nor
        // delete each other's settings.
        _configuracao = Path.Combine(Path.GetTempPath(), $"radarcore-controllers-{Guid.NewGuid():N}.json");
        File.WriteAllText(_configuracao, JsonSerializer.Serialize(new
        {
            Usuarios = new[]
            {
                new
                {
                    Empresa, Nome = "teste", Id = 1,
                    SenhaHash = RadarCore.Acesso.GeraHashSenha("segredo", 1000),
                    Permissoes = new Dictionary<string, int[]>
                    {
                        ["Comercial"] = todas, ["Compras"] = todas, ["Contabil"] = todas,
                        ["Estoque"] = todas, ["Gerenciador"] = todas, ["Producao"] = todas,
                    },
                },
            },
        }));
        Environment.SetEnvironmentVariable(RadarCore.Acesso.VariavelConfiguracao, _configuracao);

        Factory = new WebApplicationFactory<Program>();
        Client = Factory.CreateClient();
        var login = await Client.PostAsJsonAsync("/api/v1/token", new { Empresa, NomeUsuario = "teste", Senha = "segredo", IdIntegrador = "" });
        login.EnsureSuccessStatusCode();
        var token = JsonNode.Parse(await login.Content.ReadAsStringAsync())!;
        // The token property is read under either casing, so the login works whichever naming
        // policy the response uses.
        var accessToken = (token["token"] ?? token["Token"])!.GetValue<string>();
        Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
    }

    /// <summary>
    /// Sends a request (JSON body when given); a request refused by the rate limiter (429) is sent
    /// again after its window.
    /// </summary>
    public async Task<(System.Net.HttpStatusCode Status, JsonNode Corpo)> Envia(HttpMethod metodo, string rota, string json = null)
    {
        // Retries at most five times: attempts 0 to 4 that get 429 wait and loop, and a sixth 429
        // (tentativa 5) is returned to the caller like any other status.
        for (var tentativa = 0; ; tentativa++)
        {
            // A new HttpRequestMessage is built on each pass because HttpClient refuses to send
            // the same message twice.
            using var requisicao = new HttpRequestMessage(metodo, rota);
            if (json != null)
                requisicao.Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
            using var resposta = await Client.SendAsync(requisicao);
            if (resposta.StatusCode == System.Net.HttpStatusCode.TooManyRequests && tentativa < 5)
            {
                await Task.Delay(1100);
                continue;
            }
            var texto = await resposta.Content.ReadAsStringAsync();
            // An empty or whitespace body gives a null node instead of a parse error, which is
            // what 204 responses produce.
            return (resposta.StatusCode, string.IsNullOrWhiteSpace(texto) ? null : JsonNode.Parse(texto));
        }
    }

    /// <summary>
    /// Creates one record and returns its id.
    /// </summary>
    public async Task<string> Cria(string rota, string json)
    {
        // The create routes take an array, so the single object is wrapped in brackets and the id
        // is read from the first element of the array returned.
        var (status, corpo) = await Envia(HttpMethod.Post, rota, "[" + json + "]");
        // The failure message carries the route, the status and the server's body, so a refused
        // creation shows why.
        Assert.True(status == System.Net.HttpStatusCode.Created, $"{rota}: {status} {corpo?.ToJsonString()}");
        return corpo![0]!["id"]!.GetValue<string>();
    }

    public Task DisposeAsync()
    {
        Client?.Dispose();
        Factory?.Dispose();
        File.Delete(_configuracao);
        return Task.CompletedTask;
    }
}
