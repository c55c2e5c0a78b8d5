/*
 * Registers, on IServiceCollection, the route constraint, application services, AutoMapper
 * profiles, JWT bearer authentication, API versioning, Swagger generation and a custom
 * invalid-model-state response. WebAplicationBuilderExtensions.ConfigureServices calls these
 * methods. Versioning and Swagger depend on each other: the Swagger options delegate reads the
 * version groups from the versioning API explorer. It builds one OpenAPI document per version next
 * to the "main" document, so both registrations must be in the same service collection.
 */
using Asp.Versioning.ApiExplorer;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Radar.API.Core.RouteConstraints;
using Radar.API.Core.Services;
using Radar.API.Helpers;
using Radar.API.Model.Types;

namespace Radar.API.Extensions;

public static class ServiceExtensions
{
    public static void ConfigureSwagger(this IServiceCollection services)
    {
        // TryAddEnumerable adds GroupDescriptionProvider as an extra API description provider and
        // skips it if this implementation is already registered, so a repeated call does not
        // duplicate it.
        services.TryAddEnumerable(ServiceDescriptor.Transient<IApiDescriptionProvider, GroupDescriptionProvider>());

        services.AddSwaggerGen(c =>
        {
            // The full type name, namespace and generic arguments included, becomes the schema id,
            // so classes with the same short name in different module namespaces do not collide in
            // a document.
            c.CustomSchemaIds(type => type.ToString());

            // "main" is created first, and the loop adds one document per version group, such as
            // "v1" under the 'v'VVV format set in ConfigureVersioning.
            c.AddSwaggerDocWithInfo(SwaggerConfiguration.MainGroupName);
            // A temporary provider is built from the current registrations only to read the
            // version groups that the versioning API explorer produces.
            var provider = services.BuildServiceProvider().GetService<IApiVersionDescriptionProvider>();

            foreach (var description in provider.ApiVersionDescriptions)
            {
                c.AddSwaggerDocWithInfo(description.GroupName);
            }

            // The main document takes every action; each version document takes its own group.
            c.DocInclusionPredicate((documento, descricao) => documento == SwaggerConfiguration.MainGroupName || descricao.GroupName == documento);

            c.DocumentFilter<GroupDocumentFilter>();

            // Every XML documentation file at the top level of the base directory is loaded, so
            // controller assemblies added as application parts contribute their summaries; the
            // true argument also turns controller summaries into tag descriptions.
            var xmlFiles = Directory
                .GetFiles(AppContext.BaseDirectory, "*.xml", SearchOption.TopDirectoryOnly)
                .ToList();

            xmlFiles.ForEach(xmlFile =>
            {
                c.IncludeXmlComments(xmlFile, true);
            });

            // The requirement below points to this scheme by the Id "Bearer", so the two strings
            // must stay equal.
            c.AddSecurityDefinition("Bearer", new OpenApiSecurityScheme()
            {
                Name = "Authorization",
                Description = "No header da requisição adicionar Token para autorização.",
                BearerFormat = "JWT",
                In = ParameterLocation.Header,
                Type = SecuritySchemeType.Http,
                Scheme = "Bearer"
            });

            // Applies the bearer requirement to every operation; the empty list means no scopes
            // are required.
            c.AddSecurityRequirement(new OpenApiSecurityRequirement
            {
                {
                    new OpenApiSecurityScheme
                    {
                        Reference = new OpenApiReference
                        {
                            Type = ReferenceType.SecurityScheme,
                            Id = "Bearer"
                        },
                        Scheme = "Bearer",
                        Name = "Bearer",
                        In = ParameterLocation.Header,
                    }, new List<string>()
                }
            });

            // These types are described as plain strings rather than as the object schemas their
            // properties would produce.
            c.MapType<DateOnly>(() => new OpenApiSchema
            {
                Type = "string",
                Format = "date"
            });

            // The pattern accepts "ss", "mm:ss" or "hh:mm:ss" with hours 0–23: "5" and "23:59:59"
            // match, but "24:00:00" fails because neither hour branch can start with "24".
            c.MapType<TimeOnly>(() => new OpenApiSchema
            {
                Type = "string",
                Pattern = "^(?:(?:([01]?\\d|2[0-3]):)?([0-5]?\\d):)?([0-5]?\\d)$",
                Example = new OpenApiString("00:00:00")
            });

            c.MapType<TimeSpan>(() => new OpenApiSchema
            {
                Type = "string",
                Example = new OpenApiString("00:00:00")
            });

            c.MapType<MonthYear>(() => new OpenApiSchema
            {
                Type = "string",
                Example = new OpenApiString("01/2024")
            });

            // Unsigned integers get Minimum 0 and an explicit format, so the schema shows that
            // negative values are invalid.
            c.MapType<ulong>(() => new OpenApiSchema
            {
                Type = "integer",
                Minimum = 0,
                Format = "uint64",
            });

            c.MapType<uint>(() => new OpenApiSchema
            {
                Type = "integer",
                Minimum = 0,
                Format = "uint32",
            });
        });
    }

    public static void ConfigureJWT(this IServiceCollection services)
    {
        // Bearer is both the authenticate and the challenge default, so an authorized endpoint
        // without a named scheme uses the JWT handler and answers 401 with a bearer challenge.
        services.AddAuthentication(au =>
        {
            au.DefaultAuthenticateScheme = "Bearer";
            au.DefaultChallengeScheme = "Bearer";
        }).AddJwtBearer(j =>
        {
            j.RequireHttpsMetadata = false;
            // SaveToken keeps the raw token in the authentication properties after validation.
            j.SaveToken = true;
            j.TokenValidationParameters = TokenService.GetValidationParameters();
        });
    }

    public static void ConfigureVersioning(this IServiceCollection services)
    {
        services.AddApiVersioning(x =>
        {
            // A request that gives no version is treated as 1.0, and ReportApiVersions adds the
            // supported-versions headers to responses.
            x.DefaultApiVersion = new Asp.Versioning.ApiVersion(1, 0);
            x.AssumeDefaultVersionWhenUnspecified = true;
            x.ReportApiVersions = true;
        })
        .AddApiExplorer(p =>
        {
            // 'v'VVV formats version 1.0 as "v1", and SubstituteApiVersionInUrl puts that value
            // into the version route parameter of the explored routes.
            p.GroupNameFormat = "'v'VVV";
            p.SubstituteApiVersionInUrl = true;
            // The version alone names the group, even for controllers that set a GroupName ("main"), so
            // the descriptions list one group per version and "main" is not described twice.
            p.FormatGroupName = (grupo, versao) => versao;
        });
    }

    public static void ConfigureAutoMapper(this IServiceCollection services)
    {
        // All module profile sets register into one MapperConfiguration; a module left out here
        // has no maps, and mapping its types fails at runtime.
        var mappingConfig = new AutoMapper.MapperConfiguration(mapperConfig =>
        {
            Model.Profiles.CoreProfiles.Register(mapperConfig);
            Model.Comercial.Profiles.ComercialProfiles.Register(mapperConfig);
            Model.Compras.Profiles.ComprasProfiles.Register(mapperConfig);
            Model.Conciliacao.Profiles.ConciliacaoProfiles.Register(mapperConfig);
            Model.Contabil.Profiles.ContabilProfiles.Register(mapperConfig);
            Model.Custos.Profiles.CustosProfiles.Register(mapperConfig);
            Model.Empresarial.Profiles.EmpresarialProfiles.Register(mapperConfig);
            Model.Estoque.Profiles.EstoqueProfiles.Register(mapperConfig);
            Model.Executivo.Profiles.ExecutivoProfiles.Register(mapperConfig);
            Model.Financeiro.Profiles.FinanceiroProfiles.Register(mapperConfig);
            Model.Folha.Profiles.FolhaProfiles.Register(mapperConfig);
            Model.GED.Profiles.GEDProfiles.Register(mapperConfig);
            Model.Gerenciador.Profiles.GerenciadorProfiles.Register(mapperConfig);
            Model.IRPJ.Profiles.IRPJProfiles.Register(mapperConfig);
            Model.Manutencao.Profiles.ManutencaoProfiles.Register(mapperConfig);
            Model.NFCe.Profiles.NFCeProfiles.Register(mapperConfig);
            Model.Orcamento.Profiles.OrcamentoProfiles.Register(mapperConfig);
            Model.Ponto.Profiles.PontoProfiles.Register(mapperConfig);
            Model.Producao.Profiles.ProducaoProfiles.Register(mapperConfig);
            Model.Qualidade.Profiles.QualidadeProfiles.Register(mapperConfig);
        });

        // The configuration is built once at registration, and the single mapper is shared as a
        // singleton.
        var mapper = mappingConfig.CreateMapper();
        services.AddSingleton(mapper);

        services.AddMvc();
    }

    public static void RegisterRouteConstraints(this IServiceCollection services)
    {
        services.Configure<RouteOptions>(options =>
        {
            // Lets route templates use {id:ulong}; ConstraintMap.Add throws if the key already
            // exists, so this registration must run only once.
            options.ConstraintMap.Add("ulong", typeof(UlongRouteConstraint));
        });
    }

    public static void RegisterServices(this IServiceCollection services)
    {
        // The token helper and file scanner are singletons that serve every request, while the
        // domain factory and TokenService are created anew on each resolution.
        services.AddSingleton<Controllers.Core.IWKTokenHelper, Controllers.Core.WKTokenHelper>();
        services.AddSingleton<Core.Helpers.IFileAmsiScanner, Core.Helpers.FileAmsiScanner>();
        services.AddTransient<Controllers.Core.IDomainFactory<Model.Core.WKBaseParaDados>, Controllers.Core.DomainFactory>();

        services.AddTransient<ITokenService, TokenService>();
    }

    public static void ConfigureModelStateResponse(this IServiceCollection services)
    {
        services.Configure<Microsoft.AspNetCore.Mvc.ApiBehaviorOptions>(options =>
        {
            // Replaces the default validation-problem body with a 400 response of the form {
            // errors }, one entry per model-state error.
            options.InvalidModelStateResponseFactory = (actionContext) =>
            {
                var errors = actionContext.ModelState
                .Where(modelState => modelState.Value.Errors.Count > 0)
                .SelectMany(entry =>
                {
                    return entry.Value.Errors.Select(error =>
                    {
                        // A binding error that carries an exception reports the exception's
                        // message; otherwise it reports ErrorMessage.
                        var errorMessage = error.Exception != null ? error.Exception.Message : error.ErrorMessage;
                        // The first bracketed number in the key becomes the index:
                        // "Itens[3].Valor" gives 3 and "Nome" gives 0, so a top-level field and
                        // the first array element both report 0.
                        var regex = new System.Text.RegularExpressions.Regex(@"\[(\d+)\]");
                        var match = regex.Match(entry.Key);
                        var index = match.Success ? int.Parse(match.Groups[1].Value) : 0;

                        return new { index, Field = entry.Key, ErrorMessage = errorMessage };
                    });
                });

                var result = new Microsoft.AspNetCore.Mvc.BadRequestObjectResult(new { errors });
                return result;
            };
        });
    }
}
