/*
 * Serves the generated OpenAPI documents and two viewers for them. Swagger UI lists "main" and one
 * entry per API version, and ReDoc pages sit under /doc and /doc/{group}. Each endpoint URL points
 * to {group}/swagger.json, so the group names must match those passed to AddSwaggerDocWithInfo
 * during service registration.
 */
namespace Radar.API.Extensions;

public static class SwaggerConfiguration
{
    public static string MainGroupName => "main";

    public static WebApplication ConfigureSwagger(this WebApplication app)
    {
        app.UseSwagger();

        app.UseSwaggerUI(options =>
        {
            // URLs are relative to the Swagger UI page at /swagger, so "main/swagger.json"
            // resolves to /swagger/main/swagger.json.
            options.SwaggerEndpoint($"{MainGroupName}/swagger.json", MainGroupName);
            foreach (var description in app.DescribeApiVersions())
            {
                options.SwaggerEndpoint($"{description.GroupName}/swagger.json", description.GroupName.ToUpperInvariant());
            }
            options.DocExpansion(Swashbuckle.AspNetCore.SwaggerUI.DocExpansion.None);
            options.ConfigObject.AdditionalItems.Add("syntaxHighlight", false);
            options.ConfigObject.DefaultModelsExpandDepth = -1; // necessário para remover o schema
            options.ConfigObject.PersistAuthorization = true;
            options.ConfigObject.DisplayRequestDuration = true;
        });

        app.UseReDoc(options =>
        {
            options.DocumentTitle = "ELDETEC Radar API";
            // ReDoc is served at /doc/, so "../swagger/" goes back to the root; the version pages
            // sit one level deeper, at /doc/v1/, and need "../../".
            options.SpecUrl = "../swagger/" + MainGroupName + "/swagger.json";
            options.RoutePrefix = "doc";
            options.HideDownloadButton();
        });

        // Each iteration registers a separate ReDoc middleware, and every lambda captures its own
        // loop variable, so each page gets its own group.
        foreach (var description in app.DescribeApiVersions())
        {
            app.UseReDoc(options =>
            {
                options.DocumentTitle = "ELDETEC Radar API " + description.GroupName.ToUpperInvariant();
                options.SpecUrl = "../../swagger/" + description.GroupName + "/swagger.json";
                options.RoutePrefix = "doc/" + description.GroupName;
                options.HideDownloadButton();
            });
        }

        return app;
    }
}
