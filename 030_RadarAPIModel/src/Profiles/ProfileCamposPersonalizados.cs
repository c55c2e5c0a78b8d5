/*
 * Declares AutoMapper maps for custom fields: TipoCampo and TipoOperacao map both ways with their
 * DTOs, the two models map to read DTOs, and the create DTO maps into CampoPersonalizadoModel.
 */
using AutoMapper;

using Radar.API.Model.Core;
using Radar.API.Model.Dados.CamposPersonalizados;
using Radar.API.Model.Dtos.V1.CamposPersonalizados;
using Radar.API.Model.Dtos.V1.CamposPersonalizados.Create;
using Radar.API.Model.Dtos.V1.CamposPersonalizados.Read;

namespace Radar.API.Model.Profiles
{
    public class ProfileCamposPersonalizados : WKProfile
    {
        public ProfileCamposPersonalizados()
        {
            // TipoCampo is also mapped in ProfileRalviRia; both register the same pair.
            CreateMap<TipoCampo, TipoCampoDto>().ReverseMap();
            CreateMap<TipoOperacao, TipoOperacaoDto>().ReverseMap();
            CreateMap<CadastroCampoPersonalizadoModel, ReadCadastroCampoPersonalizadoDto>();
            CreateMap<CampoPersonalizadoModel, ReadCampoPersonalizadoDto>();
            // One-way only: no map goes from the model back to the create DTO, so such a mapping
            // fails at runtime.
            CreateMap<CreateCampoPersonalizadoDto, CampoPersonalizadoModel>();
        }
    }
}
