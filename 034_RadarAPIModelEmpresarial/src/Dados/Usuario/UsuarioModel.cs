using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Usuario;

/// <summary>
/// Stored user record. Both flags are bool, so a default instance is an active non-supervisor.
/// </summary>
public class UsuarioModel : WKBaseParaDados
{
    /// <summary>
    /// Nome do usuario.
    /// </summary>
    public string Nome { get; set; }
    /// <summary>
    /// Apelido do usuario.
    /// </summary>
    public string Apelido { get; set; }
    /// <summary>
    /// Email do usuario.
    /// </summary>
    public string Email { get; set; }
    /// <summary>
    /// Determina se o usuario é supervisor.
    /// </summary>
    public bool Supervisor { get; set; }
    /// <summary>
    /// Determina se o usuario está inativo.
    /// </summary>
    public bool Inativo { get; set; }
}
