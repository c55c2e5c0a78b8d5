/*
 * Registers the municipality maps: the model to its read DTO, the create and update DTOs onto the
 * model, and the filter DTO to the model filter. Only the update map carries IgnoreNullsOnSource.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Municipio;
using Radar.API.Model.Empresarial.Dtos.V1.Municipio;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileMunicipio : WKProfile
    {
        public ProfileMunicipio()
        {

            //Municipio
            CreateMap<MunicipioModel, ReadMunicipioDto>();

            //Create Dtos
            CreateMap<CreateMunicipioDto, MunicipioModel>();

            //Update Dtos
            CreateMap<UpdateMunicipioDto, MunicipioModel>()
                .IgnoreNullsOnSource();

            //Filtro do município
            CreateMap<MunicipioFiltroDto, MunicipioFiltro>();
        }
    }
}
