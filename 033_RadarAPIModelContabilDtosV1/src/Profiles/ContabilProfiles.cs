using AutoMapper;

namespace Radar.API.Model.Contabil.Profiles
{
    public static class ContabilProfiles
    {
        /// <summary>
        /// Adds the accounting mapping profiles; a null configuration is skipped. The entry's
        /// Historico maps come from ProfileHistoricoMovimento, which ComprasProfiles registers.
        /// </summary>
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            mapperConfig?.AddProfile(new ProfileLancamentoContabil());
        }
    }
}
