/*
 * Configures payable-title maps: model to read DTO, create and update DTOs to model, filter DTO to
 * filter with its date and situation enums, and retention and invoice data from model to read DTO.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Financeiro.Dados.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dados.NotaFiscal;
using Radar.API.Model.Financeiro.Dados.Retencoes;
using Radar.API.Model.Financeiro.Dados.TituloContasPagar;
using Radar.API.Model.Financeiro.Dtos.V1.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
using Radar.API.Model.Financeiro.Dtos.V1.Retencoes;
using Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar;
using Radar.API.Model.Financeiro.Dtos.V1.Titulos;

namespace Radar.API.Model.Financeiro.Profiles
{
    internal class ProfileTituloContasPagar : WKProfile
    {
        #region Construtor

        public ProfileTituloContasPagar()
        {
            CreateMap<TituloContasPagarModel, ReadTituloContasPagarDto>();

            CreateMap<CreateTituloContasPagarDto, TituloContasPagarModel>();
            // The update map chains IgnoreNullsOnSource; the create map above does not.
            CreateMap<UpdateTituloContasPagarDto, TituloContasPagarModel>().IgnoreNullsOnSource();

            CreateMap<TituloContasPagarFiltroDto, TituloContasPagarFiltro>();
            CreateMap<TipoDataDto, TipoData>().ReverseMap();
            // Situation goes through CreateFlagEnumMap rather than CreateMap, and only from DTO to
            // model.
            CreateFlagEnumMap<SituacaoDto, Situacao>();

            // Retention and invoice maps run from model to DTO only, so this profile never maps
            // these types from DTO input.
            CreateMap<TipoValorRetencoes, TipoValorRetencoesDto>();
            CreateMap<TipoValorDemaisRetencoes, TipoValorDemaisRetencoesDto>();
            CreateMap<NotaFiscalFinanceiroModel, ReadNotaFiscalFinanceiroDto>();
            CreateMap<RetencoesModel, ReadRetencoesDto>();
            CreateMap<DemaisRetencoesModel, ReadDemaisRetencoesDto>();
        }

        #endregion
    }
}
