/*
 * Registers payable-settlement maps: model to read DTO for responses, filter DTO to filter for
 * queries, and create DTO to model for new settlements.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Adiantamento;
using Radar.API.Model.Financeiro.Dados.Baixa;
using Radar.API.Model.Financeiro.Dtos.V1.Adiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using Radar.API.Model.Financeiro.Dtos.V1.BaixaContasPagar;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileBaixaContasPagar : WKProfile
    {
        #region Construtor

        public ProfileBaixaContasPagar()
        {
            CreateMap<BaixaContasPagarModel, ReadBaixaContasPagarDto>();
            // Advance-settlement read and create maps are declared here as well, matching the pair
            // in the receivable-settlement profile.
            CreateMap<AdiantamentoBaixaModel, ReadAdiantamentoBaixaDto>();

            CreateMap<BaixaContasPagarFiltroDto, BaixaContasPagarFiltro>();
            CreateMap<CreateBaixaContasPagarDto, BaixaContasPagarModel>();

            CreateMap<CreateAdiantamentoBaixaDto, AdiantamentoBaixaModel>();
        }

        #endregion
    }
}
