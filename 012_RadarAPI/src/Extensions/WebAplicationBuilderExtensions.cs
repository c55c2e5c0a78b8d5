/*
 * Assembles the application on WebApplicationBuilder. ConfigureServices places default Elastic APM
 * settings beneath the other configuration sources and runs the IServiceCollection extensions. It
 * then sets up controllers with JSON-only content negotiation, kebab-case route tokens and
 * controller assemblies from every business module. ConfigureLogger switches host logging to
 * Serilog, configured from serilog.config.json, and both methods return the builder for chaining.
 */
using Radar.API.Helpers;
using Serilog;

namespace Radar.API.Extensions;

public static class WebAplicationBuilderExtensions
{
    public static WebApplicationBuilder ConfigureServices(this WebApplicationBuilder builder)
    {
        var services = builder.Services;
        // Os valores padrão do Elastic APM ficam abaixo de todas as outras fontes (appsettings.json, variáveis, linha de comando).
        builder.Configuration.Sources.Insert(0, new Microsoft.Extensions.Configuration.Memory.MemoryConfigurationSource { InitialData = ElasticApmConfiguration.GetDefaultConfiguration() });

        services.RegisterRouteConstraints();
        services.RegisterServices();
        services.ConfigureAutoMapper();
        services.ConfigureJWT();
        services.ConfigureVersioning();
        services.ConfigureSwagger();
        services.AddHealthChecks();
        services.ConfigureModelStateResponse();

        services.AddControllers(options =>
        {
            // Every action declares application/json for input and output; with
            // ReturnHttpNotAcceptable, a request whose Accept header allows no supported format
            // gets 406 instead of a fallback format.
            options.Filters.Add(new Microsoft.AspNetCore.Mvc.ProducesAttribute("application/json"));
            options.Filters.Add(new Microsoft.AspNetCore.Mvc.ConsumesAttribute("application/json"));
            options.Filters.Add<Core.Filters.ValidateQueryKeysFilter>();

            options.RespectBrowserAcceptHeader = true;
            options.ReturnHttpNotAcceptable = true;
            // Adds a [module] route token whose value is the controller's module name in kebab
            // case; the next convention applies the same transformer to the standard tokens such
            // as [controller] and [action].
            options.Conventions.Add(new CustomRouteToken("module", (c) =>
            {
                return new KebabCaseParameterTransformer().TransformOutbound(Core.Helpers.ModuleHelper.GetModuleNameFromControllerType(c.ControllerType));
            }));
            options.Conventions.Add(new Microsoft.AspNetCore.Mvc.ApplicationModels.RouteTokenTransformerConvention(new KebabCaseParameterTransformer()));
        })
        .AddJsonOptions(options => JsonConfiguration.ConfigureJson(options.JsonSerializerOptions))
        .AddApplicationPart(typeof(Controllers.Core.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Comercial.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Compras.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Conciliacao.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Contabil.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Custos.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Empresarial.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Estoque.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Executivo.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Financeiro.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Folha.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.GED.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Gerenciador.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.IRPJ.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Manutencao.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.NFCe.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Orcamento.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Ponto.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Producao.AssemblyReference).Assembly)
        .AddApplicationPart(typeof(Controllers.Qualidade.AssemblyReference).Assembly);

        services.AddEndpointsApiExplorer();

        return builder;
    }

    public static WebApplicationBuilder ConfigureLogger(this WebApplicationBuilder builder)
    {
        // serilog.config.json is read through its own ConfigurationBuilder, apart from
        // builder.Configuration, so appsettings and environment variables do not shape logging;
        // the file is not optional, so Build throws if it is absent.
        var loggerConfig = SerilogConfiguration.ConfigureFilter(
            new LoggerConfiguration()
            //plug config para o projeto
            .ReadFrom.Configuration(
                new ConfigurationBuilder()
                    .AddJsonFile("serilog.config.json")
                    .Build())
            ).CreateLogger();

        // Passing a logger instance makes Serilog the host's logging provider in place of the
        // default ones.
        builder.Host.UseSerilog(loggerConfig);

        return builder;
    }
}
