/*
 * Maps the schedule situation enum in both directions, the schedule and its weeks and exceptions
 * to read DTOs, and the filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.Escala;
using Radar.API.Model.Producao.Dtos.V1.Escala;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileEscala : WKProfile
{
    public ProfileEscala()
    {
        this.CreateMap<TipoSituacaoEscala, TipoSituacaoEscalaDto>()
            .ReverseMap();

        // Read
        this.CreateMap<EscalaModel, ReadEscalaDto>();
        this.CreateMap<SemanaEscala, ReadSemanaEscalaDto>();
        this.CreateMap<ExcecaoEscala, ReadExcecaoEscalaDto>();
        this.CreateMap<EscalaFiltroDto, EscalaFiltro>();
    }
}
