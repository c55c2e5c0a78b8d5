/*
 * Registers six AutoMapper profiles on the configuration expression the caller passes in, so each
 * profile's type maps become part of that one configuration.
 */
using AutoMapper;

namespace Radar.API.Model.Profiles
{
    public static class CoreProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            mapperConfig.AddProfile(new ProfileToken());
            mapperConfig.AddProfile(new ProfileRalviRia());
            mapperConfig.AddProfile(new ProfileDtoBase());
            mapperConfig?.AddProfile(new ProfileProdutoServico());
            mapperConfig?.AddProfile(new ProfileFiltro());
            mapperConfig?.AddProfile(new ProfileCamposPersonalizados());
        }
    }
}
