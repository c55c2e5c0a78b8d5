using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;

namespace Radar.API.Controllers.Core;

/// <summary>
/// Lets the token controller be tested without the static connection helper.
/// </summary>
public interface IWKTokenHelper
{
    /// <summary>
    /// Descriptografa a senha que estava no body do login e gera as credenciais do wk junto com o pseudotoken
    /// </summary>
    WKCredentials GetCredentials(CreateToken token);
}
