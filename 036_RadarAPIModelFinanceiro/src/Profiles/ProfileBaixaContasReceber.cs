/*
 * Registers receivable-settlement maps in three directions: model to read DTO, filter DTO to
 * filter, and create DTO to model, none of them reversible.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.Adiantamento;
using Radar.API.Model.Financeiro.Dados.Baixa;
using Radar.API.Model.Financeiro.Dtos.V1.Adiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.Baixa;
using Radar.API.Model.Financeiro.Dtos.V1.BaixaContasReceber;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileBaixaContasReceber : WKProfile
    {
        #region Construtor

        public ProfileBaixaContasReceber()
        {
            CreateMap<BaixaContasReceberModel, ReadBaixaContasReceberDto>();
            // The same advance-settlement read and create maps as in the payable-settlement
            // profile are declared here too.
            CreateMap<AdiantamentoBaixaModel, ReadAdiantamentoBaixaDto>();

            CreateMap<BaixaContasReceberFiltroDto, BaixaContasReceberFiltro>();
            CreateMap<CreateBaixaContasReceberDto, BaixaContasReceberModel>();

            CreateMap<CreateAdiantamentoBaixaDto, AdiantamentoBaixaModel>();
        }

        #endregion
    }
}
