/*
 * Registers the Faixa mappings for both the parent type and its items: models to read DTOs, create
 * DTOs to models, and the filter DTO to FaixaFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

public class ProfileFaixa : WKProfile
{
    public ProfileFaixa()
    {
        // ReverseMap also registers FaixaOrigemDto to FaixaOrigem, which makes this the only pair
        // here that maps both ways.
        CreateMap<Dados.Faixa.FaixaOrigem, Dtos.V1.Faixa.FaixaOrigemDto>().ReverseMap();

        // AutoMapper uses these item maps for any ItemFaixa members it finds inside the parent
        // types.
        CreateMap<Dados.Faixa.ItemFaixa, Dtos.V1.Faixa.ReadItemFaixaDto>();

        CreateMap<Dados.Faixa.FaixaModel, Dtos.V1.Faixa.ReadFaixaDto>();

        CreateMap<Dtos.V1.Faixa.CreateItemFaixaDto, Dados.Faixa.ItemFaixa>();

        CreateMap<Dtos.V1.Faixa.CreateFaixaDto, Dados.Faixa.FaixaModel>();

        CreateMap<Dtos.V1.Faixa.FaixaFiltroDto, Dados.Faixa.FaixaFiltro>();
    }
}
