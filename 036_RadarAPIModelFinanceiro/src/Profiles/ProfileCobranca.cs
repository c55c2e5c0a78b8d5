/*
 * Maps the incoming charge-creation DTO to the charge model; this profile defines no read or
 * reverse map.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Cobranca;
using Radar.API.Model.Financeiro.Dtos.V1.Cobranca;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfileCobranca : WKProfile
    {
        #region Construtor

        public ProfileCobranca()
        {
            CreateMap<CreateCobrancaDto, CobrancaModel>();
        }

        #endregion
    }
}
