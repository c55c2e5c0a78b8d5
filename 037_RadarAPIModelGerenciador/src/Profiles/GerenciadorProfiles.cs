/*
 * Registers thirteen AutoMapper profiles for contract management on a mapper configuration in one
 * call, so startup code need not list them; blank lines separate the contract, equipment and
 * remaining groups.
 */
using AutoMapper;

namespace Radar.API.Model.Gerenciador.Profiles;

public static class GerenciadorProfiles
{
    /// <summary>
    /// Adds every contract-management profile; a null configuration is skipped.
    /// </summary>
    public static void Register(IMapperConfigurationExpression mapperConfig)
    {
        mapperConfig?.AddProfile(new ProfileContrato());
        mapperConfig?.AddProfile(new ProfileEventoContrato());
        mapperConfig?.AddProfile(new ProfileNotaFiscalContrato());

        // Equipment profiles cover the equipment itself and its situation, brand, model, type and
        // defect.
        mapperConfig?.AddProfile(new ProfileEquipamento());
        mapperConfig?.AddProfile(new ProfileSituacaoEquipamento());
        mapperConfig?.AddProfile(new ProfileMarca());
        mapperConfig?.AddProfile(new ProfileModelo());
        mapperConfig?.AddProfile(new ProfileTipo());
        mapperConfig?.AddProfile(new ProfileDefeito());

        mapperConfig?.AddProfile(new ProfileFaixa());
        mapperConfig?.AddProfile(new ProfileIncidencia());
        mapperConfig?.AddProfile(new ProfileMedicao());
        mapperConfig?.AddProfile(new ProfileProjeto());
    }
}
