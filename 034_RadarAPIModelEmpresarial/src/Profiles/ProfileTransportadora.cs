/*
 * Sets up AutoMapper maps for carriers. The carrier model and its financial and extra-info parts
 * map out to read DTOs, and the filter DTO maps to the internal filter. Create and update DTOs map
 * back onto the same models. All maps are registered when the profile is constructed.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Transportadora;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Create;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Update;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileTransportadora : WKProfile
    {
        public ProfileTransportadora()
        {
            CreateMap<TransportadoraModel, ReadTransportadoraDto>();
            CreateMap<TransportadoraFiltroDto, TransportadoraFiltro>();

            CreateMap<TransportadoraInformacoesFinanceirasModel, ReadTransportadoraInformacoesFinanceirasDto>();
            CreateMap<TransportadoraInformacoesExtras2Model, ReadTransportadoraInformacoesExtras2Dto>();

            // Create maps use AutoMapper's default behaviour, so each matching source member is
            // copied, including nulls.
            CreateMap<CreateTransportadoraDto, TransportadoraModel>();
            CreateMap<CreateTransportadoraInformacoesFinanceirasDto, TransportadoraInformacoesFinanceirasModel>();
            CreateMap<CreateTransportadoraInformacoesExtras2Dto, TransportadoraInformacoesExtras2Model>();

            // Update maps add this project's IgnoreNullsOnSource extension, so updates are
            // configured differently from creates. The financial and extra-info update maps below
            // get the same treatment.
            CreateMap<UpdateTransportadoraDto, TransportadoraModel>()
                .IgnoreNullsOnSource();

            CreateMap<UpdateTransportadoraInformacoesFinanceirasDto, TransportadoraInformacoesFinanceirasModel>()
                .IgnoreNullsOnSource();

            CreateMap<UpdateTransportadoraInformacoesExtras2Dto, TransportadoraInformacoesExtras2Model>()
                .IgnoreNullsOnSource();
        }
    }
}
