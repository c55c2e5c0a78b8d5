/*
 * Builds the HTTP request pipeline in a fixed order: diagnostics, optional APM and request
 * logging, exception handling, routing, CORS, authentication and authorization, controller and
 * health-check endpoints, then the custom rate-limiting and permission middleware. Environment
 * helpers decide which optional pieces are added.
 */
using Elastic.Apm.AspNetCore;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http.Features;
using Radar.API.Connection;
using Radar.API.Core;
using Radar.API.Helpers;
using Radar.API.Middlewares;
using Serilog;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using System.Reflection;
using Microsoft.Net.Http.Headers;

namespace Radar.API.Extensions;
public static class WebApplicationExtensions
{
    public static WebApplication ConfigureApp(this WebApplication app)
    {
        if (app.Environment.IsDevelopment())
        {
            app.UseDeveloperExceptionPage();
        }

        if (app.Environment.IsApmEnabled())
        {
            app.UseElasticApm(app.Configuration)
               .UseCustomMetricLabels();
        }

        if (SerilogConfiguration.ShouldUseSerilog())
        {
            app.UseSerilogRequestLogging();
        }

        ExceptionHandlingConfiguration.ConfigureExceptionHandling(app);

        app.UseRouting();
        app.UseCors();
        app.UseAuthentication();
        app.UseAuthorization();

        app.MapControllers();
        app.ConfigureSwagger();
        // Requests to /api/status are answered here and do not reach the rate-limiting or
        // permission middleware registered below.
        app.UseHealthChecks("/api/status");
        app.UseMiddleware<RateLimitingMiddleware>();
        if (!app.Environment.IsTest())
        {
            app.UseMiddleware<PermissionsAuthorizationMiddleware>();
        }

        TypeDescriptorConfiguration.AddAttributes();

        return app;
    }
    public static bool DeveExecutar(this WebApplication app)
    {
        return Assembly.GetExecutingAssembly()?.GetName()?.Version > new Version(7, 9) || WKPath.EhAmbienteWK() || WKPath.EhAmbientePTA() || app.Environment.IsTest();
    }
}

public static class WebHostEnvironmentExtensions
{
    public static bool IsTest(this IWebHostEnvironment env)
    {
        // The comparison ignores case, so "test" or "TEST" also match.
        return string.Equals(env.EnvironmentName, "Test", StringComparison.InvariantCultureIgnoreCase);
    }

    public static bool IsApmEnabled(this IWebHostEnvironment env)
    {
        // APM stays off both in Test and whenever WKPath.EhAmbientePTA reports true.
        var isApmEnabled = !env.IsTest() && !WKPath.EhAmbientePTA();
        return isApmEnabled;
    }
}
