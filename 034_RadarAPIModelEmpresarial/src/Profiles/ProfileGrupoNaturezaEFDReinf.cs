/*
 * Registers two one-way maps for EFD-Reinf nature groups: the model to its read DTO and the filter
 * DTO to the model filter. There is no create or update map here.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.GrupoNaturezaEFDReinf;
using Radar.API.Model.Empresarial.Dtos.V1.GrupoNaturezaEFDReinf;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileGrupoNaturezaEFDReinf : WKProfile
    {
        public ProfileGrupoNaturezaEFDReinf()
        {
            //GrupoNaturezaEFDReinf
            CreateMap<GrupoNaturezaEFDReinfModel, ReadGrupoNaturezaEFDReinfDto>();

            //Filtro do grupo natureza efd-reinf
            CreateMap<GrupoNaturezaEFDReinfFiltroDto, GrupoNaturezaEFDReinfFiltro>();
        }
    }
}
