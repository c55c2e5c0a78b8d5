/*
 * Puts each API description into a group named after its formatted API version, so the versioned
 * document lists it. Deprecated descriptions are moved into the version group. All others stay in
 * their own group and get a clone placed in the version group.
 */
using Asp.Versioning.ApiExplorer;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Options;
using System.Globalization;

namespace Radar.API.Helpers
{
    public class GroupDescriptionProvider : IApiDescriptionProvider
    {
        private readonly IOptions<ApiExplorerOptions> options;

        public GroupDescriptionProvider(IOptions<ApiExplorerOptions> options)
        {
            this.options = options;
        }

        public int Order => -1;

        public void OnProvidersExecuting(ApiDescriptionProviderContext context) { }

        public void OnProvidersExecuted(ApiDescriptionProviderContext context)
        {
            var groupNameFormat = this.options.Value.GroupNameFormat;
            var formatProvider = CultureInfo.CurrentCulture;
            var results = context.Results;
            // Clones are gathered here and appended after the loop, because adding to the results
            // inside the foreach would invalidate its enumerator.
            var added = new List<ApiDescription>(results.Count);

            foreach (ApiDescription description in results)
            {
                var groupName = description.GetApiVersion().ToString(groupNameFormat, formatProvider);

                // The description is already in its version group, and cloning it would list it
                // twice.
                if (description.GroupName == groupName)
                {
                    continue;
                }

                if (description.IsDeprecated()) // replace the current description
                {
                    description.GroupName = groupName;
                }
                else // add a clone
                {
                    var clone = description.Clone();
                    clone.GroupName = groupName;
                    added.Add(clone);
                }
            }

            added.ForEach(results.Add);
        }
    }

}
