/*
 * Maps receivable and payable substitution requests onto the one SubstituicaoModel, and their
 * substitute-title DTOs onto the one TituloSubstitutoModel, so both ledgers share model types;
 * only inbound maps exist.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Substituicao;
using Radar.API.Model.Financeiro.Dtos.V1.Substituicao;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfileSubstituicao : WKProfile
    {
        #region Construtor

        public ProfileSubstituicao()
        {
            CreateMap<CreateSubstituicaoContasReceberDto, SubstituicaoModel>();
            CreateMap<CreateSubstituicaoContasPagarDto, SubstituicaoModel>();

            CreateMap<CreateTituloSubstitutoContasReceberDto, TituloSubstitutoModel>();
            CreateMap<CreateTituloSubstitutoContasPagarDto, TituloSubstitutoModel>();
        }

        #endregion
    }
}
