/*
 * Registers the GradeContabil maps: the model maps to its read DTO and the filter DTO maps to the
 * model filter, one way each.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GradeContabil;
using Radar.API.Model.Empresarial.Dtos.V1.GradeContabil;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGradeContabil : WKProfile
    {
        public ProfileGradeContabil()
        {
            // ReverseMap also registers the DTO-to-ProcessoGradeContabil direction, so this type
            // converts both ways.
            CreateMap<ProcessoGradeContabil, ProcessoGradeContabilDto>()
                .ReverseMap();

            //GradeContabil
            CreateMap<GradeContabilModel, ReadGradeContabilDto>();

            //Filtro da grade contabil
            CreateMap<GradeContabilFiltroDto, GradeContabilFiltro>();
        }
    }
}
