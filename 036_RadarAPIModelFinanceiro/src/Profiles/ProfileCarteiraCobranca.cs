/*
 * Configures collection-wallet maps: model to read DTO, filter DTO to filter, and the float type
 * enum in both directions.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Financeiro.Dados.CarteiraCobranca;
using Radar.API.Model.Financeiro.Dtos.V1.CarteiraCobranca;
using FloatCarteiraEnum = Radar.API.Model.Financeiro.Dados.CarteiraCobranca.TipoFloatCarteiraCobranca;
using FloatCarteiraDto = Radar.API.Model.Financeiro.Dtos.V1.CarteiraCobranca.TipoFloatCarteiraCobrancaDto;

namespace Radar.API.Model.Financeiro.Profiles
{
    public class ProfileCarteiraCobranca : WKProfile
    {

        #region Construtor

        public ProfileCarteiraCobranca()
        {
            CreateMap<CarteiraCobrancaModel, ReadCarteiraCobrancaDto>();
            CreateMap<CarteiraCobrancaFiltroDto, CarteiraCobrancaFiltro>();
            // ReverseMap adds the DTO-to-model enum map.
            CreateMap<FloatCarteiraEnum, FloatCarteiraDto>().ReverseMap();
        }

        #endregion
    }
}
