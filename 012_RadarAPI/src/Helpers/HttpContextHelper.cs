/*
 * Request helpers for the path, the body and the credentials parsed from the token. Credentials go
 * through a process-wide MemoryCache keyed by the request's TraceIdentifier, so GetEmpresa and
 * GetUsuario parse the token once per request. Each cache entry expires five seconds after its
 * last access.
 */
using Microsoft.Extensions.Caching.Memory;
using Radar.API.Core.Services;
using System.Text;

namespace Radar.API.Helpers
{
    public static class HttpContextHelper
    {
        private static readonly MemoryCache _cache = new(new MemoryCacheOptions());
        private static readonly TimeSpan _slidingExpiration = TimeSpan.FromSeconds(5);

        public static string? GetEndpoint(HttpContext context)
        {
            return context.Request.Path;
        }

        public static string? GetEmpresa(this HttpContext context)
        {
            var credentials = GetOrAddCredentialsFromCache(context);
            return credentials?.Empresa;
        }

        public static uint GetUsuario(this HttpContext context)
        {
            var credentials = GetOrAddCredentialsFromCache(context);
            // Returns 0 when no credentials were obtained.
            return credentials?.IdUsuario ?? 0;
        }

        public static async Task<string> GetRequestBodyAsync(HttpContext context)
        {
            var requestBody = string.Empty;
            // Buffering lets the body be read more than once. leaveOpen stops the reader's
            // disposal from closing the body, and resetting Position to 0 lets later readers such
            // as model binding start from the beginning.
            context.Request.EnableBuffering();
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8, detectEncodingFromByteOrderMarks: true, bufferSize: 1024, leaveOpen: true))
            {
                requestBody = await reader.ReadToEndAsync();
            }
            context.Request.Body.Position = 0;

            return requestBody;
        }

        private static Model.Dados.WKCredentials GetOrAddCredentialsFromCache(HttpContext context)
        {
            var key = GetCacheKey(context);
            var credentials = _cache.GetOrCreate(key, cacheEntry =>
            {
                cacheEntry.SlidingExpiration = _slidingExpiration;
                return TokenService.GetCredentialsFromToken(context.Request);
            });
            return credentials;
        }

        private static string GetCacheKey(HttpContext context)
        {
            return context.TraceIdentifier;
        }
    }
}
