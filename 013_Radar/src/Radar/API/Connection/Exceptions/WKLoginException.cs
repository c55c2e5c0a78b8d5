using System.Net;

namespace Radar.API.Connection.Exceptions;

/// <summary>
/// Sign-in refused by the core (unknown user, wrong password...): answered 401 with the core's
/// error code and message.
/// </summary>
public class WKLoginException : WKAPIException
{
    public WKLoginException(int codigoErro, string mensagem)
        : base(codigoErro, mensagem)
    {
        StatusCode = HttpStatusCode.Unauthorized;
    }
}
