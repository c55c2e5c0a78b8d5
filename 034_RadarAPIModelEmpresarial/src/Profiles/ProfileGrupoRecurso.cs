/*
 * Registers two one-way maps for resource groups: the model to its read DTO and the filter DTO to
 * the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GrupoRecurso;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoRecurso;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrupoRecurso : WKProfile
    {
        public ProfileGrupoRecurso()
        {
            //GrupoRecurso
            CreateMap<GrupoRecursoModel, ReadGrupoRecursoDto>();

            //Filtro da grupo de recurso
            CreateMap<GrupoRecursoFiltroDto, GrupoRecursoFiltro>();
        }
    }
}
