/*
 * Registers the object maps for state data. The fiscal and geographic region types map both ways,
 * and the state and its tax-rate models map one way to their read DTOs. Create and update DTOs map
 * onto the models, and the filter DTO maps to the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Estado;
using Radar.API.Model.Empresarial.Dtos.V1.Estado;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileEstado : WKProfile
    {
        public ProfileEstado()
        {
            //Regiao Fiscal Estado
            CreateMap<RegiaoFiscalEstado, RegiaoFiscalEstadoDto>()
                .ReverseMap();

            //Regiao Geográfica Estado
            CreateMap<RegiaoGeograficaEstado, RegiaoGeograficaEstadoDto>()
                .ReverseMap();

            //Estado Aliquota
            CreateMap<EstadoAliquota, ReadEstadoAliquotaDto>();

            //Estado
            CreateMap<EstadoModel, ReadEstadoDto>();

            //Create Dtos
            CreateMap<CreateEstadoAliquotaDto, EstadoAliquota>();

            CreateMap<CreateEstadoDto, EstadoModel>();

            //Update Dtos
            CreateMap<UpdateEstadoAliquotaDto, EstadoAliquota>()
                .IgnoreNullsOnSource();

            // Like the tax-rate update map above, this one carries the IgnoreNullsOnSource
            // extension, which neither create map has.
            CreateMap<UpdateEstadoDto, EstadoModel>()
                .IgnoreNullsOnSource();

            //Filtro do estado
            CreateMap<EstadoFiltroDto, EstadoFiltro>();
        }
    }
}
