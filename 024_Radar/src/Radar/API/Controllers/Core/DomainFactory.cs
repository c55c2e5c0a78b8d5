/*
 * Builds the domain for a request: credentials are read from the request's token, a
 * WKProfilerEmpresa built from them selects the domain factory through WKDomainFactory, and that
 * factory returns the domain.
 */
using Microsoft.AspNetCore.Http;
using Radar.API.Connection;
using Radar.API.Core.Services;
using Radar.API.Factory;
using Radar.API.Model.Core;
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Controllers.Core;

[ExcludeFromCodeCoverage]
public class DomainFactory : IDomainFactory<WKBaseParaDados>
{
    public IWKDomain<WKBaseParaDados> GetDomain(HttpRequest request, Module module, uint domainType)
    {
        var credentials = TokenService.GetCredentialsFromToken(request);
        var domainFactory = WKDomainFactory.GetDomainFactoryFromThread(new WKProfilerEmpresa(credentials));
        // The integrator id from the credentials goes into the WKDMC passed with the type and
        // module.
        return domainFactory.GetDomain(domainType, module, new WKDMC(credentials.IdIntegrador));
    }
}
