/*
 * Adds an x-tagGroups extension to the generated OpenAPI document. It groups controller tags under
 * module names computed from each action's display name.
 */
using Microsoft.OpenApi.Any;
using Radar.API.Core.Helpers;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Radar.API.Helpers
{
    public class GroupDocumentFilter : IDocumentFilter
    {
        public void Apply(Microsoft.OpenApi.Models.OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {

            // Maps each module name to its controller names. The set keeps one entry per
            // controller, even though every action of that controller is visited.
            var moduleControllers = new Dictionary<string, HashSet<string>>();

            foreach (var description in context.ApiDescriptions)
            {
                var moduleName = ModuleHelper.GetCorrectModuleName(ModuleHelper.GetModuleNameFromControllerName(description.ActionDescriptor.DisplayName));
                var controllerName = description.ActionDescriptor.RouteValues["controller"];

                if (!moduleControllers.ContainsKey(moduleName))
                {
                    moduleControllers[moduleName] = new HashSet<string>();
                }

                moduleControllers[moduleName].Add(controllerName);
            }

            var tagGroups = new OpenApiArray();
            foreach (var module in moduleControllers)
            {
                var tags = new OpenApiArray();
                // Each group becomes {"name": module, "tags": [controllers]}. For example, two
                // actions of one controller in module M give one group with a single tag.
                tags.AddRange(module.Value.Select(tag => new OpenApiString(tag)));

                tagGroups.Add(new OpenApiObject
                {
                    ["name"] = new OpenApiString(module.Key),
                    ["tags"] = tags
                });
            }

            swaggerDoc.Extensions.Add("x-tagGroups", tagGroups);
        }
    }
}
