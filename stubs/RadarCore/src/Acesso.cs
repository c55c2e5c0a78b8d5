// Stand-in for the native ERP core's sign-in service and user permissions. Users, their password
// hashes and their permissions come from this machine's settings file, never from the repository:
// the path is the environment variable RADARCORE_SETTINGS, else ~/.config/RadarCore/radarcore.json.
// Format (see stubs/RadarCore/radarcore.sample.json):
//   { "Usuarios": [ { "Empresa": "...", "Nome": "...", "Id": 1,
//       "SenhaHash": "pbkdf2-sha256$<iterations>$<salt base64>$<hash base64>",
//       "Permissoes": { "Empresarial": [1, 2, ...], "Producao": [...] } } ] }
// A user or password that doesn't match is refused; nothing is granted that the file doesn't list.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace RadarCore;

public sealed class ResultadoLogin
{
    public bool Autenticado { get; init; }
    /// <summary>Error code of a refused sign-in (0 when signed in).</summary>
    public int CodigoErro { get; init; }
    public string Mensagem { get; init; }
    public uint IdUsuario { get; init; }
    public ulong NumeroSessao { get; init; }
}

public static class Acesso
{
    public const string VariavelConfiguracao = "RADARCORE_SETTINGS";

    /// <summary>Refusal codes of the sign-in.</summary>
    public const int ErroUsuarioSenhaInvalidos = 1;
    public const int ErroConfiguracaoAusente = 2;

    private static long _UltimaSessao;

    private sealed class Usuario
    {
        public string Empresa { get; set; }
        public string Nome { get; set; }
        public uint Id { get; set; }
        public string SenhaHash { get; set; }
        public Dictionary<string, int[]> Permissoes { get; set; }
    }

    private sealed class Configuracao
    {
        public List<Usuario> Usuarios { get; set; }
    }

    public static string GetCaminhoConfiguracao()
    {
        var caminho = Environment.GetEnvironmentVariable(VariavelConfiguracao);
        if (!string.IsNullOrWhiteSpace(caminho))
            return caminho;
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "RadarCore", "radarcore.json");
    }

    /// <summary>Reads the settings on every call, so edits apply without a restart.</summary>
    private static Configuracao LeConfiguracao()
    {
        var caminho = GetCaminhoConfiguracao();
        if (!File.Exists(caminho))
            return null;
        var opcoes = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
        return JsonSerializer.Deserialize<Configuracao>(File.ReadAllText(caminho), opcoes);
    }

    private static Usuario BuscaUsuario(Configuracao configuracao, string empresa, Func<Usuario, bool> criterio)
    {
        return configuracao?.Usuarios?.FirstOrDefault(u =>
            string.Equals(u.Empresa, empresa, StringComparison.OrdinalIgnoreCase) && criterio(u));
    }

    /// <summary>
    /// Signs a user of a company in: the password must match the user's hash. A new session
    /// number is given to each sign-in.
    /// </summary>
    public static ResultadoLogin Login(string empresa, string nomeUsuario, string senha)
    {
        var configuracao = LeConfiguracao();
        if (configuracao is null)
            return new ResultadoLogin { CodigoErro = ErroConfiguracaoAusente, Mensagem = "Configuração de acesso não encontrada." };

        var usuario = BuscaUsuario(configuracao, empresa, u => string.Equals(u.Nome, nomeUsuario, StringComparison.OrdinalIgnoreCase));
        if (usuario is null || !VerificaSenha(senha ?? string.Empty, usuario.SenhaHash))
            return new ResultadoLogin { CodigoErro = ErroUsuarioSenhaInvalidos, Mensagem = "Usuário ou senha inválidos." };

        return new ResultadoLogin
        {
            Autenticado = true,
            IdUsuario = usuario.Id,
            NumeroSessao = (ulong)Interlocked.Increment(ref _UltimaSessao),
        };
    }

    /// <summary>Permission ids the user holds in a module (empty when none or unknown user).</summary>
    public static int[] GetPermissoes(string empresa, uint idUsuario, string modulo)
    {
        var usuario = BuscaUsuario(LeConfiguracao(), empresa, u => u.Id == idUsuario);
        if (usuario?.Permissoes is null)
            return Array.Empty<int>();
        foreach (var (nome, ids) in usuario.Permissoes)
        {
            if (string.Equals(nome, modulo, StringComparison.OrdinalIgnoreCase))
                return ids ?? Array.Empty<int>();
        }
        return Array.Empty<int>();
    }

    /// <summary>Hash of a password in the settings' format, for writing the settings file.</summary>
    public static string GeraHashSenha(string senha, int iteracoes = 100_000)
    {
        var sal = RandomNumberGenerator.GetBytes(16);
        var hash = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(senha), sal, iteracoes, HashAlgorithmName.SHA256, 32);
        return $"pbkdf2-sha256${iteracoes}${Convert.ToBase64String(sal)}${Convert.ToBase64String(hash)}";
    }

    private static bool VerificaSenha(string senha, string senhaHash)
    {
        var partes = senhaHash?.Split('$');
        if (partes is not { Length: 4 } || partes[0] != "pbkdf2-sha256" || !int.TryParse(partes[1], out var iteracoes) || iteracoes <= 0)
            return false;
        byte[] sal, esperado;
        try
        {
            sal = Convert.FromBase64String(partes[2]);
            esperado = Convert.FromBase64String(partes[3]);
        }
        catch (FormatException)
        {
            return false;
        }
        var obtido = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(senha), sal, iteracoes, HashAlgorithmName.SHA256, esperado.Length);
        return CryptographicOperations.FixedTimeEquals(obtido, esperado);
    }
}
