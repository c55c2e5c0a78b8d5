using AutoMapper;

namespace Radar.API.Model.Comercial.Profiles
{
    public static class ComercialProfiles
    {
        /// <summary>
        /// Adds the commercial mapping profiles; a null configuration is skipped. The order's
        /// Historico maps come from ProfileHistoricoMovimento, which ComprasProfiles registers.
        /// </summary>
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            mapperConfig?.AddProfile(new ProfilePedido());
            mapperConfig?.AddProfile(new ProfileNotaFiscal());
            mapperConfig?.AddProfile(new ProfileAcompanhamentoPedido());
        }
    }
}
