/*
 * Starts the full API host in memory through one WebApplicationFactory that xUnit shares across
 * every test in the class, and checks it from outside: the health text, both Swagger groups and
 * the ReDoc page, the rate limiter, rejection of unknown query keys, the JSON date converters, the
 * type converters for route and query values, and the ulong route constraint. Tests that read host
 * services or process-wide converters call CreateClient first so that the host is started. Because
 * the factory is shared, limiter windows and converter registrations are common to all tests here.
 */
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text.Json;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Radar.API.Core.Exceptions;
using Radar.API.Core.Services;
using Radar.API.Model.Dados;
using Radar.API.Model.Types;
using Xunit;

namespace Radar.API.Tests;

/// <summary>
/// O host inteiro (Program.Main) rodando em memória, com as mesmas configurações do appsettings.json.
/// </summary>
public class ApiHostTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> _factory;

    /// <summary>
    /// xUnit creates the factory once for the class and passes the same instance to each test's
    /// constructor.
    /// </summary>
    public ApiHostTests(WebApplicationFactory<Program> factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task StatusRespondeHealthy()
    {
        var resposta = await _factory.CreateClient().GetAsync("/api/status");

        Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
        Assert.Equal("Healthy", await resposta.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task SwaggerEReDocServemOsDocumentos()
    {
        var client = _factory.CreateClient();

        // Both document groups must carry the same title, the embedded README as description, and
        // the token path.
        foreach (var grupo in new[] { "main", "v1" })
        {
            var documento = JsonDocument.Parse(await client.GetStringAsync($"/swagger/{grupo}/swagger.json")).RootElement;
            Assert.Equal("Radar.API", documento.GetProperty("info").GetProperty("title").GetString());
            // O README embutido é a descrição do documento.
            Assert.Contains("api/v1/token", documento.GetProperty("info").GetProperty("description").GetString());
            Assert.True(documento.GetProperty("paths").TryGetProperty("/api/v1/token", out _));
        }

        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/swagger/index.html")).StatusCode);
        // The ReDoc page at /doc is wired to the main group's document.
        Assert.Contains("main/swagger.json", await client.GetStringAsync("/doc/index.html"));
    }

    [Fact]
    public async Task RateLimitRespondeTooManyRequestsPassandoDoLimite()
    {
        var client = _factory.CreateClient();
        var status = new List<HttpStatusCode>();

        // Sem o atributo, cada endpoint aceita 4 requisições por janela de 1 segundo.
        for (var i = 0; i < 5; i++)
        {
            // No endpoint matches this path, so the first four calls get 404. The limiter still
            // counts them, and the fifth call, inside the same one-second window, gets 429.
            status.Add((await client.GetAsync("/api/rota-limitada")).StatusCode);
        }

        Assert.All(status.Take(4), s => Assert.Equal(HttpStatusCode.NotFound, s));
        Assert.Equal(HttpStatusCode.TooManyRequests, status[4]);
    }

    [Fact]
    public async Task ChaveDeQueryDesconhecidaRespondeBadRequest()
    {
        // No ambiente Test o host não confere permissões; o token é o que o próprio host emite.
        using var factory = _factory.WithWebHostBuilder(b => b.UseEnvironment("Test"));
        // The token comes from the derived host's own ITokenService, so the Bearer header is one
        // that this host can validate.
        var token = factory.Services.GetRequiredService<ITokenService>()
            .GenerateToken(new WKCredentials { Empresa = "0001", IdUsuario = 1, NumeroSessao = 1 });
        var client = factory.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Token);

        // Two extra keys are sent: an unknown one and the literal undefined, which the host lets
        // through.
        var resposta = await client.GetAsync("/api/empresarial/v1/indice/1?naoExiste=1&undefined=2");

        Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
        var corpo = JsonDocument.Parse(await resposta.Content.ReadAsStringAsync()).RootElement;
        // "undefined" é ignorada; só a chave desconhecida volta.
        Assert.Equal(new[] { "naoExiste" }, corpo.GetProperty("parametros").EnumerateArray().Select(p => p.GetString()));

        // The same route without extra keys must not be refused as a bad request; its actual
        // status is not checked.
        Assert.NotEqual(HttpStatusCode.BadRequest, (await client.GetAsync("/api/empresarial/v1/indice/1")).StatusCode);
    }

    /// <summary>
    /// The input text uses camelCase property names, and the output is read back with the same
    /// names, so the host's options apply a camelCase naming policy.
    /// </summary>
    private record Datas(DateOnly Data, DateOnly? DataOpcional, MonthYear Competencia, TimeOnly Hora, DateTime Momento, DateTime? MomentoOpcional);

    [Fact]
    public void ConversoresJsonDoHostLeemEEscrevemOsFormatos()
    {
        _factory.CreateClient();
        // These are the same serializer options the MVC controllers use, taken from the host's
        // container.
        var options = _factory.Services.GetRequiredService<IOptions<Microsoft.AspNetCore.Mvc.JsonOptions>>().Value.JsonSerializerOptions;

        var lido = JsonSerializer.Deserialize<Datas>(
            """{"data":"25/12/2024","dataOpcional":"","competencia":"03/2024","hora":"9:05","momento":"2024-12-25T13:45:10","momentoOpcional":" "}""", options)!;

        // An empty string for the nullable DateOnly reads as DateOnly.MinValue, while whitespace
        // for the nullable DateTime reads as null. A one-digit hour is accepted.
        Assert.Equal(new Datas(new DateOnly(2024, 12, 25), DateOnly.MinValue, new MonthYear(3, 2024), new TimeOnly(9, 5), new DateTime(2024, 12, 25, 13, 45, 10), null), lido);

        var escrito = JsonDocument.Parse(JsonSerializer.Serialize(lido, options)).RootElement;
        Assert.Equal("25/12/2024", escrito.GetProperty("data").GetString());
        // DateOnly.MinValue volta como null.
        Assert.Equal(JsonValueKind.Null, escrito.GetProperty("dataOpcional").ValueKind);
        Assert.Equal("03/2024", escrito.GetProperty("competencia").GetString());
        Assert.Equal("09:05:00", escrito.GetProperty("hora").GetString());
        Assert.Equal("2024-12-25T13:45:10", escrito.GetProperty("momento").GetString());

        // A value whose month field is out of range, or a bare time given for a DateTime, fails
        // with the host's InputParseErrorException rather than a JsonException.
        Assert.Throws<InputParseErrorException>(() => JsonSerializer.Deserialize<Datas>("""{"data":"12/25/2024"}""", options));
        Assert.Throws<InputParseErrorException>(() => JsonSerializer.Deserialize<Datas>("""{"momento":"13:45"}""", options));
    }

    [Theory]
    [InlineData(typeof(DateOnly), "2024-12-25", "25/12/2024")]
    [InlineData(typeof(MonthYear), "2024/03", "03/2024")]
    [InlineData(typeof(TimeOnly), "23:59:58", "23:59:58")]
    [InlineData(typeof(DateTime), "25-12-2024", "2024-12-25T00:00:00")]
    public void ConversoresDeTipoDaRotaEQuery(Type tipo, string entrada, string saida)
    {
        // O host registra os conversores ao configurar o pipeline.
        _factory.CreateClient();
        var conversor = TypeDescriptor.GetConverter(tipo);
        // DateOnly sai em dd/MM/yyyy, seja qual for a cultura corrente.
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");

        // Input is accepted in a layout other than the one written back. For example, MonthYear is
        // read as year/month and written as month/year.
        var valor = conversor.ConvertFromInvariantString(entrada);

        Assert.IsType(tipo, valor);
        Assert.Equal(saida, conversor.ConvertToInvariantString(valor));
        // A string that no converter can read fails with InputParseErrorException for every type
        // in the rows.
        Assert.Throws<InputParseErrorException>(() => conversor.ConvertFromInvariantString("99/99/9999"));
    }

    [Theory]
    [InlineData("18446744073709551615", true)]
    [InlineData("0", true)]
    [InlineData("-1", false)]
    [InlineData("18446744073709551616", false)]
    [InlineData("12a", false)]
    public void RestricaoUlongDasRotas(string id, bool aceita)
    {
        _factory.CreateClient();
        // Resolves the constraint by its name through the host's routing services.
        var restricao = _factory.Services.GetRequiredService<IInlineConstraintResolver>().ResolveConstraint("ulong")!;

        var valores = new RouteValueDictionary { ["id"] = id };

        // No HttpContext or route is needed. The rows show that the full ulong range is accepted,
        // while values below zero, one past the maximum, or containing letters are refused.
        Assert.Equal(aceita, restricao.Match(null, null, "id", valores, RouteDirection.IncomingRequest));
    }
}
