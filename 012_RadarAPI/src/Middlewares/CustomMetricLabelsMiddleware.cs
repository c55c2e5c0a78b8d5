using Elastic.Apm;
using Microsoft.AspNetCore.Mvc.Routing;
using Radar.API.Helpers;

namespace Radar.API.Middlewares;

/// <summary>
/// Adds company, user and timing labels to the current APM transaction. With no active transaction
/// the request still passes through and nothing is labelled.
/// </summary>
public class CustomMetricLabelsMiddleware
{
    private readonly RequestDelegate _next;

    public CustomMetricLabelsMiddleware(RequestDelegate next)
    {
        _next = next;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        var transaction = Agent.Tracer.CurrentTransaction;
        
        transaction?.SetLabel("empresa", context.GetEmpresa());
        transaction?.SetLabel("usuario", context.GetUsuario().ToString());
        transaction?.SetLabel("endpoint", HttpContextHelper.GetEndpoint(context));

        // Taken just before the rest of the pipeline runs, so both figures cover all downstream
        // work for this request. The byte count is process-wide, since the request may resume on
        // other threads, so it also holds what concurrent requests allocated meanwhile.
        var startAllocated = GC.GetTotalAllocatedBytes();
        var startTime = DateTime.UtcNow;

        await _next(context);

        // Endpoint and route values are read only after the pipeline has run, so they reflect what
        // routing selected.
        if (transaction != null)
        {
            var endAllocated = GC.GetTotalAllocatedBytes();
            var allocatedBytes = endAllocated - startAllocated;
            var elapsedMs = DateTime.UtcNow - startTime;
            var endpoint = EndpointHttpContextExtensions.GetEndpoint(context);
            var routeData = context.GetRouteData();
            var controller = routeData.Values["controller"]?.ToString();
            var action = routeData.Values["action"]?.ToString();
            var routeAttribute = endpoint?.Metadata?.OfType<IRouteTemplateProvider>().FirstOrDefault()?.Template;
            // Prefers the route template, then the endpoint display name, then the raw request
            // path.
            var route = routeAttribute ?? endpoint?.DisplayName ?? context.Request.Path.ToString();

            // Adicionar as métricas como labels da transação
            transaction.SetLabel("allocated_bytes", allocatedBytes);
            transaction.SetLabel("elapsed_ms", elapsedMs.TotalMilliseconds);
            if (!string.IsNullOrEmpty(route)) transaction.SetLabel("route", route);
            if (!string.IsNullOrEmpty(controller)) transaction.SetLabel("controller", controller);
            if (!string.IsNullOrEmpty(action)) transaction.SetLabel("action", action);
        }
    }
}

public static class CustomMetricLabelsMiddlewareExtensions
{
    public static IApplicationBuilder UseCustomMetricLabels(this IApplicationBuilder builder)
    {
        return builder.UseMiddleware<CustomMetricLabelsMiddleware>();
    }
}
