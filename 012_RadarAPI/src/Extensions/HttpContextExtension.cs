/*
 * Reads endpoint metadata and the Empresa value for the current request. The attribute checks look
 * at the matched endpoint's metadata and return false when no endpoint is set. GetEmpresaAsync
 * takes Empresa from the request body on token routes and from the cached token credentials
 * everywhere else.
 */
using Radar.API.Controllers.Core;
using Radar.API.Helpers;
using Radar.API.Model.Dtos.V1.Token;
using Radar.API.Connection;
using Microsoft.AspNetCore.Authorization;
using System.Text.Json;

namespace Radar.API.Extensions
{
    public static class HttpContextExtension
    {
        public static bool TemRateLimitAttribute(this HttpContext context, out RateLimitAttribute? rateLimitAttribute)
        {
            rateLimitAttribute = context.GetEndpoint()?.Metadata.GetMetadata<RateLimitAttribute>();
            return rateLimitAttribute is not null;
        }

        public static bool TemAuthorizeAttribute(this HttpContext context)
        {
            var metadata = context.GetEndpoint()?.Metadata.GetMetadata<AuthorizeAttribute>();
            return metadata is not null;
        }

        public static bool TemAllowAnonymousAttribute(this HttpContext context)
        {
            var metadata = context.GetEndpoint()?.Metadata.GetMetadata<AllowAnonymousAttribute>();
            return metadata is not null;
        }

        public static bool TemPermissionAuthorizationAttribute(this HttpContext context, out PermissionAuthorizationAttribute? permissionAuthorizationAttribute)
        {
            permissionAuthorizationAttribute = context.GetEndpoint()?.Metadata.GetMetadata<PermissionAuthorizationAttribute>();
            return permissionAuthorizationAttribute is not null;
        }

        public static async Task<string?> GetEmpresaAsync(this HttpContext context)
        {
            var endpoint = HttpContextHelper.GetEndpoint(context);
            // This is a case-sensitive substring match. "/api/v1/token" deserializes the
            // camel-case body, so {"empresa":"X"} returns "X", while "/api/v2/token" throws
            // WKDadosErro, which the exception handler turns into a 400.
            if (endpoint.Contains("token"))
            {
                var options = new JsonSerializerOptions
                {
                    PropertyNamingPolicy = JsonNamingPolicy.CamelCase
                };
                if (endpoint.Contains("v1"))
                {
                    // The body is read through the buffering helper, which rewinds the stream so
                    // model binding can still read it.
                    var token = JsonSerializer.Deserialize<CreateTokenDto>(await HttpContextHelper.GetRequestBodyAsync(context), options)!;
                    return token.Empresa;
                }
                throw new WKDadosErro("Deserialize para a versão informada não foi encontrado.");
            }
            return HttpContextHelper.GetEmpresa(context);
        }
    }
}
