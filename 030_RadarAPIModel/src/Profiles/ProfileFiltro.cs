/*
 * Maps FiltroAtivoInativo to FiltroAtivoInativoDto and back, so ReverseMap lets one declaration
 * cover both directions.
 */
using AutoMapper;

using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Profiles
{
    public class ProfileFiltro : WKProfile
    {
        public ProfileFiltro()
        {
            CreateMap<FiltroAtivoInativo, FiltroAtivoInativoDto>().ReverseMap();
        }
    }
}
