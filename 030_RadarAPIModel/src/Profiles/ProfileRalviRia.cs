/*
 * Maps the RalviRia types: TipoCampo and TipoProcesso map both ways with their DTOs, the model
 * maps to its read DTO, and the create and update DTOs map into CampoRalviRiaModel.
 */
using AutoMapper;

using Radar.API.Model.Core;
using Radar.API.Model.Dados.RalviRia;
using Radar.API.Model.Dtos.V1.RalviRia;

namespace Radar.API.Model.Profiles
{
    public class ProfileRalviRia : WKProfile
    {
        public ProfileRalviRia()
        {
            CreateMap<TipoCampo, TipoCampoDto>().ReverseMap();
            CreateMap<TipoProcesso, TipoProcessoDto>().ReverseMap();
            CreateMap<CampoRalviRiaModel, ReadCampoRalviRiaDto>();
            CreateMap<CreateCampoRalviRiaDto, CampoRalviRiaModel>();
            CreateMap<UpdateCampoRalviRiaDto, CampoRalviRiaModel>();
        }
    }
}
