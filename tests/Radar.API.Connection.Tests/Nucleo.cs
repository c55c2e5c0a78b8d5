using Radar.API.Connection;
using Radar.API.Factory;
using Radar.API.Model.Core;
using Radar.API.Model.Dados;

namespace Radar.API.Connection.Tests;

/// <summary>
/// Settings of the core's sign-in for the tests (a temporary file, pointed to by
/// RADARCORE_SETTINGS) and the domains of a session through the thread's factory.
/// </summary>
internal static class Nucleo
{
    public const string Empresa = "T001";
    public const string Senha = "senha-dos-testes";

    static Nucleo()
    {
        var caminho = Path.Combine(Path.GetTempPath(), $"radarcore-tests-{Guid.NewGuid():N}.json");
        File.WriteAllText(caminho, $$"""
        { "Usuarios": [
          { "Empresa": "{{Empresa}}", "Nome": "ana", "Id": 7, "SenhaHash": "{{RadarCore.Acesso.GeraHashSenha(Senha, 1000)}}",
            "Permissoes": { "Empresarial": [1, 66, 68], "Producao": [2] } } ] }
        """);
        Environment.SetEnvironmentVariable(RadarCore.Acesso.VariavelConfiguracao, caminho);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => File.Delete(caminho);
    }

    public static void Configura()
    {
    }

    /// <summary>
    /// A domain of a session of its own company (so tests don't see each other's records).
    /// </summary>
    public static T Domain<T>(uint tipo, Module module, string empresa) where T : class
    {
        var credentials = new WKCredentials { Empresa = empresa, IdUsuario = 7, NumeroSessao = 1 };
        var factory = WKDomainFactory.GetDomainFactoryFromThread(new WKProfilerEmpresa(credentials));
        return factory.GetDomain(tipo, module, new WKDMC(0UL)) as T;
    }
}
