/*
 * Limits requests per empresa and endpoint pair. A RateLimit attribute sets the window and
 * maximum. Without one, the defaults are 4 requests per 1 second. With both values at zero, the
 * request passes unchecked. Over the limit, the request stops with 429 and the rest of the
 * pipeline never runs.
 */
using Microsoft.Extensions.Caching.Memory;
using Radar.API.Controllers.Core;
using Radar.API.Extensions;
using Radar.API.Helpers;
using Radar.API.Model.Core;

namespace Radar.API.Middlewares;

public class RateLimitingMiddleware
{
    /// <summary>
    /// The lock is static, so every instance makes the read, update and store in one step.
    /// </summary>
    private static readonly object _lock = new();
    private readonly RequestDelegate _next;
    private readonly MemoryCache _cache;

    public RateLimitingMiddleware(RequestDelegate next)
    {
        _next = next;
        _cache = new MemoryCache(new MemoryCacheOptions());
    }

    public async Task InvokeAsync(HttpContext context)
    {
        var chave = $"{await context.GetEmpresaAsync()}_{HttpContextHelper.GetEndpoint(context)}";

        int janelaTempo = 0;
        int maximoRequisicoes = 0;

        if (context.TemRateLimitAttribute(out RateLimitAttribute? rateLimit))
        {
            janelaTempo = rateLimit.TimeWindowInSeconds;
            maximoRequisicoes = rateLimit.MaxRequests;
        }
        else
        {
            janelaTempo = GetJanelaTempo(chave);
            maximoRequisicoes = GetQuantidadeMaximaRequisicoes(chave);
        }

        // Only both values at zero turn limiting off.
        if (janelaTempo == 0 && maximoRequisicoes == 0)
        {
            await _next(context);
            return;
        }

        if (ConsumiuTodasRequisicoes(chave, janelaTempo, maximoRequisicoes))
            context.Response.StatusCode = StatusCodes.Status429TooManyRequests;
        else
            await _next(context);
    }

    private bool ConsumiuTodasRequisicoes(string chave, int janelaTempo, int maximoRequisicoes)
    {
        lock (_lock)
        {
            if (_cache.TryGetValue(chave, out ConsumptionData? consumptionData))
            {
                // A refused request does not rewrite the entry. Its counts stay until the expiry
                // set by the last allowed request.
                if (consumptionData!.ConsumiuTodasRequisicoes(janelaTempo, maximoRequisicoes))
                    return true;
                consumptionData.IncrementaRequisicao(maximoRequisicoes);
            }
            else consumptionData = new ConsumptionData();

            // Every allowed request stores the entry again with the expiry measured from now. With
            // the 1-second default, each allowed call keeps the count alive one more second.
            _cache.Set(chave, consumptionData, TimeSpan.FromSeconds(janelaTempo));
        }
        return false;
    }

    /// <summary>
    /// The argument is the whole key, not just the empresa, and it is not used.
    /// </summary>
    private int GetQuantidadeMaximaRequisicoes(string empresa)
    {
        return 4;
    }

    private int GetJanelaTempo(string empresa)
    {
        return 1;
    }
}
