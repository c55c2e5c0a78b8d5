/*
 * Configures receivable-title maps: the same title, filter, enum, retention and invoice maps as
 * the payable side, plus commission maps from create and update DTOs to models and from models
 * back to read DTOs.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Financeiro.Dados.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dados.NotaFiscal;
using Radar.API.Model.Financeiro.Dados.Retencoes;
using Radar.API.Model.Financeiro.Dados.TituloContasReceber;
using Radar.API.Model.Financeiro.Dtos.V1.DemaisRetencoes;
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
using Radar.API.Model.Financeiro.Dtos.V1.Retencoes;
using Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;
using Radar.API.Model.Financeiro.Dtos.V1.Titulos;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileTituloContasReceber : WKProfile
    {
        #region Construtor

        public ProfileTituloContasReceber()
        {
            CreateMap<TituloContasReceberModel, ReadTituloContasReceberDto>();

            CreateMap<CreateTituloContasReceberDto, TituloContasReceberModel>();
            // The update map chains IgnoreNullsOnSource; the create map and the commission update
            // map below do not.
            CreateMap<UpdateTituloContasReceberDto, TituloContasReceberModel>().IgnoreNullsOnSource();

            CreateMap<TituloContasReceberFiltroDto, TituloContasReceberFiltro>();
            CreateMap<TipoDataDto, TipoData>().ReverseMap();
            CreateFlagEnumMap<SituacaoDto, Situacao>();

            CreateMap<TipoValorRetencoes, TipoValorRetencoesDto>();
            CreateMap<TipoValorDemaisRetencoes, TipoValorDemaisRetencoesDto>();
            CreateMap<NotaFiscalFinanceiroModel, ReadNotaFiscalFinanceiroDto>();
            CreateMap<RetencoesModel, ReadRetencoesDto>();
            CreateMap<DemaisRetencoesModel, ReadDemaisRetencoesDto>();

            // Each nested commission DTO type (detail, commission pair and item) gets its own map,
            // which AutoMapper needs to convert members of that type inside the outer DTO, such as
            // Faturamento and Recebimento.
            CreateMap<CreateComissaoTituloDetalheDto, ComissaoTituloContasReceberDetalheModel>();
            CreateMap<CreateComissaoTituloContasReceberComissaoDto, ComissaoTituloContasReceberComissaoModel>();
            CreateMap<CreateComissaoTituloContasReceberItemDto, ComissaoTituloContasReceberItemModel>();
            CreateMap<CreateComissoesTituloContasReceberDto, ComissoesTituloContasReceberModel>();
            // The commission update DTO targets the same model as the create DTO, with no
            // null-skipping.
            CreateMap<UpdateComissoesTituloContasReceberDto, ComissoesTituloContasReceberModel>();

            // Read maps mirror the create chain for output: the detail, commission pair, item and
            // collection models each map to their read DTO.
            CreateMap<ComissaoTituloContasReceberDetalheModel, ReadComissaoTituloDetalheDto>();
            CreateMap<ComissaoTituloContasReceberComissaoModel, ReadComissaoTituloContasReceberComissaoDto>();
            CreateMap<ComissaoTituloContasReceberItemModel, ReadComissaoTituloContasReceberItemDto>();
            CreateMap<ComissoesTituloContasReceberModel, ReadComissoesTituloContasReceberDto>();
        }

        #endregion
    }
}
