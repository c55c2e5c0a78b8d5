/*
 * Registers two one-way maps for EFD-Reinf natures: the model to its read DTO and the filter DTO
 * to the model filter. There is no create or update map here.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.NaturezaEFDReinf;
using Radar.API.Model.Empresarial.Dtos.V1.NaturezaEFDReinf;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileNaturezaEFDReinf : WKProfile
    {
        public ProfileNaturezaEFDReinf()
        {
            //NaturezaEFDReinf
            CreateMap<NaturezaEFDReinfModel, ReadNaturezaEFDReinfDto>();

            //Filtro de natureza efd-reinf
            CreateMap<NaturezaEFDReinfFiltroDto, NaturezaEFDReinfFiltro>();
        }
    }
}
