/*
 * Configures treasury maps: model to read DTO, filter DTO to filter, create and update DTOs to
 * model, and enums plus issued NF-e data in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Financeiro.Dados.Tesouraria;
using Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;
using TipoDataDtoEnum = Radar.API.Model.Financeiro.Dtos.V1.Tesouraria.TipoDataDto;
using TipoDataEnum = Radar.API.Model.Financeiro.Dados.Tesouraria.TipoData;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileTesouraria : WKProfile
    {
        #region Construtor

        public ProfileTesouraria()
        {
            CreateMap<TesourariaModel, ReadTesourariaDto>();
            CreateMap<TesourariaFiltroDto, TesourariaFiltro>();
            CreateMap<CreateTesourariaDto, TesourariaModel>();
            // Unlike the create map, the update map chains IgnoreNullsOnSource from the Extensions
            // namespace.
            CreateMap<UpdateTesourariaDto, TesourariaModel>().IgnoreNullsOnSource();

            CreateMap<TipoDataDtoEnum, TipoDataEnum>().ReverseMap();
            // Two distinct DTO enums both convert to and from the single TipoTransacao.
            CreateMap<TipoTransacaoDto, TipoTransacao>().ReverseMap();
            CreateMap<TipoTransacaoReadDto, TipoTransacao>().ReverseMap();
            CreateMap<NFeEmitidaDto, NFeEmitida>().ReverseMap();
        }

        #endregion
    }
}
