/*
 * Adds the purchasing mapping profiles to an AutoMapper configuration in one call, including a
 * shared history profile taken from another namespace.
 */
using AutoMapper;

namespace Radar.API.Model.Compras.Profiles
{
    public static class ComprasProfiles
    {
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            // The null-conditional calls make a null configuration a silent no-op.
            mapperConfig?.AddProfile(new ProfilePreRegistroNotas());
            mapperConfig?.AddProfile(new ProfileOrdemCompra());
            mapperConfig?.AddProfile(new ProfileRegistroEntrada());
            mapperConfig?.AddProfile(new Radar.API.Model.Profiles.ProfileHistoricoMovimento());
            mapperConfig?.AddProfile(new ProfileCotacao());
        }
    }
}
