/*
 * Registers one OpenAPI document per group with shared metadata: the title, a version label equal
 * to the group name, the README.md resource text as the description, and the x-logo extension that
 * ReDoc shows.
 */
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Radar.API.Extensions;

public static class SwaggerGenExtensions
{
    /// <summary>
    /// The property is evaluated on every access, so each AddSwaggerDocWithInfo call runs
    /// ReadResource again.
    /// </summary>
    public static string Readme => System.Reflection.Assembly
        .GetExecutingAssembly()
        .ReadResource("README.md");

    public static void AddSwaggerDocWithInfo(this SwaggerGenOptions options, string groupName)
    {
        options.SwaggerDoc(groupName, new OpenApiInfo()
        {
            Title = "Radar.API",
            Version = groupName,
            Description = Readme,
            Extensions = new Dictionary<string, Microsoft.OpenApi.Interfaces.IOpenApiExtension>
            {
                { "x-logo", new OpenApiObject() {
                    { "url", new OpenApiString("https://company.example/images/logo.png") },
                    { "altText", new OpenApiString("ELDETEC" )}
                }}
            },
        });
    }
}
