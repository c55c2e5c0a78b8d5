using Radar.API.Connection.Exceptions;
using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;

namespace Radar.API.Connection;

public static class WKTokenHelper
{
    /// <summary>
    /// Signs the user in with the core's sign-in service and gives the credentials the token
    /// carries (company, user, new session, integrator id). A refused sign-in throws
    /// WKLoginException (401).
    /// </summary>
    public static WKCredentials GetCredentials(CreateToken token)
    {
        var login = RadarCore.Acesso.Login(token.Empresa, token.NomeUsuario, token.Senha);
        if (!login.Autenticado)
            throw new WKLoginException(login.CodigoErro, login.Mensagem);

        return new WKCredentials
        {
            Empresa = token.Empresa,
            IdUsuario = login.IdUsuario,
            NumeroSessao = login.NumeroSessao,
            IdIntegrador = WKDMC.ToId(token.IdIntegrador),
        };
    }
}
