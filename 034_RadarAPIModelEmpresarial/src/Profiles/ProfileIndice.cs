/*
 * Registers the index maps. Format and increment-type values map both ways, and the index and its
 * values map to read DTOs. Create and update DTOs map onto the models, and the filter DTO maps to
 * the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Indice;
using Radar.API.Model.Empresarial.Dtos.V1.Indice;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileIndice : WKProfile
    {
        public ProfileIndice()
        {
            // Reverse Map
            CreateMap<IndiceFormato, IndiceFormatoDto>().ReverseMap();
            CreateMap<IndiceTipoIncremento, IndiceTipoIncrementoDto>().ReverseMap();

            //Read Map
            CreateMap<ValorIndice, ReadValorIndiceDto>();
            CreateMap<IndiceModel, ReadIndiceDto>();

            //Create Dtos
            CreateMap<CreateValorIndiceDto, ValorIndice>();
            CreateMap<CreateIndiceDto, IndiceModel>();

            //Update Dtos
            CreateMap<UpdateValorIndiceDto, ValorIndice>().IgnoreNullsOnSource();
            // Both update maps carry IgnoreNullsOnSource, but the create maps above do not.
            CreateMap<UpdateIndiceDto, IndiceModel>().IgnoreNullsOnSource();

            //Filtro do índice
            CreateMap<IndiceFiltroDto, IndiceFiltro>();
        }
    }

}
