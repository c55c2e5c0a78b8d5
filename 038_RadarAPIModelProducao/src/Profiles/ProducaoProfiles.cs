/*
 * Gathers the production module's AutoMapper profiles into one mapping configuration. The caller
 * passes the IMapperConfigurationExpression it is building, and each profile's constructor adds
 * its own type maps to it. Nothing is returned, so the maps only take effect once the caller
 * builds that configuration.
 */
using AutoMapper;

namespace Radar.API.Model.Producao.Profiles;

public static class ProducaoProfiles
{
    /// <summary>
    /// Each call uses the null-conditional operator, so a null configuration turns the whole method
    /// into a no-op instead of throwing. Every call builds a fresh instance of each profile.
    /// </summary>
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
        mapperConfig?.AddProfile(new ProfileEscala());
        mapperConfig?.AddProfile(new ProfileGrupoEscala());

        mapperConfig?.AddProfile(new ProfileHorario());
        mapperConfig?.AddProfile(new ProfileGrupoHorario());

        mapperConfig?.AddProfile(new ProfileProcesso());
        mapperConfig?.AddProfile(new ProfileGrupoProjeto());
        mapperConfig?.AddProfile(new ProfileProjetoProducao());
        mapperConfig?.AddProfile(new ProfileFluxoProcesso());
        mapperConfig?.AddProfile(new ProfileTipoOrdemProducao());

        mapperConfig?.AddProfile(new ProfileNecessidadeProducao());
        mapperConfig?.AddProfile(new ProfileOrdemProducao());
        mapperConfig?.AddProfile(new ProfileInformacaoSuplementar());
        mapperConfig?.AddProfile(new ProfileOperacaoProducao());

        mapperConfig?.AddProfile(new ProfileApontamento());
        mapperConfig?.AddProfile(new ProfileGrupoMotivoPerdaDefeito());
        mapperConfig?.AddProfile(new ProfileMotivoPerdaDefeito());
        mapperConfig?.AddProfile(new ProfileApontamentoEfetuado());

        mapperConfig?.AddProfile(new ProfileCamposPersonalizadosProducao());

        mapperConfig?.AddProfile(new ProfileDesenvolvimentoProduto());
        mapperConfig?.AddProfile(new ProfileEnsaioProduto());
    }
}
