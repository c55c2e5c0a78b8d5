/*
 * Maps both data base classes to their read-DTO bases, and IncludeAllDerived lets derived maps
 * inherit these base member mappings.
 */
using AutoMapper;

using Radar.API.Model.Core;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Profiles
{
    public class ProfileDtoBase : WKProfile
    {
        public ProfileDtoBase()
        {
            CreateMap<WKBaseParaDados, ReadDtoBase>().IncludeAllDerived();
            CreateMap<WKBaseParaDadosRalviRia, ReadDtoBaseRalviRia>().IncludeAllDerived();
        }
    }
}
