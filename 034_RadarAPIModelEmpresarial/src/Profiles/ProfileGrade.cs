/*
 * Registers two one-way maps for Grade data: the model to its read DTO and the filter DTO to the
 * model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Grade;
using Radar.API.Model.Empresarial.Dtos.V1.Grade;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrade : WKProfile
    {
        public ProfileGrade()
        {
            //Grade
            CreateMap<GradeModel, ReadGradeDto>();

            //Filtro da grade
            CreateMap<GradeFiltroDto, GradeFiltro>();
        }
    }
}
