namespace Radar.API.Connection;

/// <summary>
/// Diz em que ambiente a API roda pelo caminho onde ela está instalada: uma pasta "WK" no caminho é o
/// ambiente de desenvolvimento, "PTA" o de testes automatizados e "CR" a nuvem.
/// </summary>
public static class WKPath
{
    public static bool EhAmbienteWK() => TemPasta("WK");

    public static bool EhAmbientePTA() => TemPasta("PTA");

    public static bool EhAmbienteCR() => TemPasta("CR");

    private static bool TemPasta(string nome)
    {
        return AppContext.BaseDirectory
            .Split(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries)
            .Any(pasta => string.Equals(pasta, nome, StringComparison.OrdinalIgnoreCase));
    }
}
