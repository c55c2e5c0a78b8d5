/*
 * Configures advance-category maps: model to read DTO, filter DTO to filter, and the icon enum
 * between DTO and model in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.CategoriaAdiantamento;
using Radar.API.Model.Financeiro.Dtos.V1.CategoriaAdiantamento;
using TipoIconeEnum = Radar.API.Model.Financeiro.Dados.CategoriaAdiantamento.TipoIcone;
using TipoIconeDto = Radar.API.Model.Financeiro.Dtos.V1.CategoriaAdiantamento.TipoIconeDto;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileCategoriaAdiantamento : WKProfile
    {
        #region Construtor

        public ProfileCategoriaAdiantamento()
        {
            CreateMap<CategoriaAdiantamentoModel, ReadCategoriaAdiantamentoDto>();
            CreateMap<CategoriaAdiantamentoFiltroDto, CategoriaAdiantamentoFiltro>();
            CreateMap<TipoIconeDto, TipoIconeEnum>().ReverseMap();
        }

        #endregion
    }
}
