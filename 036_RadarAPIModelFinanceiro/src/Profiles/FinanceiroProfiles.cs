/*
 * Adds every financial-module AutoMapper profile to a mapper configuration in one call, grouped by
 * area; each null-conditional call makes a null configuration a no-op instead of an exception.
 */
using AutoMapper;

namespace Radar.API.Model.Financeiro.Profiles
{
    public static class FinanceiroProfiles
    {
        /// <summary>
        /// AddProfile constructs each profile, and that constructor's CreateMap calls are what
        /// register the maps, so a profile left out here defines none of its maps for this
        /// configuration.
        /// </summary>
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            //  Adiantamento
            mapperConfig?.AddProfile<ProfileCategoriaAdiantamento>();
            mapperConfig?.AddProfile<ProfileInstrucaoBancaria>();
            mapperConfig?.AddProfile<ProfileAdiantamento>();

            //  Contas a Receber
            mapperConfig?.AddProfile<ProfileBaixaContasReceber>();
            mapperConfig?.AddProfile<ProfileTituloContasReceber>();

            //  Controladoria
            mapperConfig?.AddProfile<ProfileRateio>();

            //  Financeiro
            mapperConfig?.AddProfile<ProfileCarteiraCobranca>();
            mapperConfig?.AddProfile<ProfileCobranca>();

            //  Contas a Pagar
            mapperConfig?.AddProfile<ProfileBaixaContasPagar>();
            mapperConfig?.AddProfile<ProfileTituloContasPagar>();

            //  Recebimento
            mapperConfig?.AddProfile<ProfilePixPagamento>();

            //  Substituição
            mapperConfig?.AddProfile<ProfileSubstituicao>();

            //  Tesouraria
            mapperConfig?.AddProfile<ProfileTesouraria>();

            //  Ocorrência
            mapperConfig?.AddProfile<ProfileOcorrencia>();
        }
    }
}
