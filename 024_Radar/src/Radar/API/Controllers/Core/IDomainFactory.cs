/*
 * Resolves a domain for T from an HTTP request, a module and a numeric domain type.
 */
using Microsoft.AspNetCore.Http;
using Radar.API.Connection;
using Radar.API.Model.Core;

namespace Radar.API.Controllers.Core;

public interface IDomainFactory<T> where T : IWKBaseParaDados<T>
{
    IWKDomain<T> GetDomain(HttpRequest request, Module module, uint domainType);
}
