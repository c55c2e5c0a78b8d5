/*
 * Wraps the static Connection.WKTokenHelper.GetCredentials behind IWKTokenHelper, so
 * TokenController can receive it through injection.
 */
using Radar.API.Connection;
using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Controllers.Core;

[ExcludeFromCodeCoverage]
public class WKTokenHelper : IWKTokenHelper
{
    public WKCredentials GetCredentials(CreateToken token) => Connection.WKTokenHelper.GetCredentials(token);
}
