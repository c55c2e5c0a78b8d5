/*
 * Maps the base day kind and the situation filter enum in both directions, the timetable and its
 * entry and exit times to read DTOs, and the filter DTO inward.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.Horario;
using Radar.API.Model.Producao.Dtos.V1.Horario;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileHorario : WKProfile
{
    public ProfileHorario()
    {
        this.CreateMap<TipoDiaBase, TipoDiaBaseDto>()
            .ReverseMap();
        this.CreateMap<TipoSituacaoHorarioFiltro, TipoSituacaoHorarioFiltroDto>()
            .ReverseMap();

        // Read
        this.CreateMap<HorarioModel, ReadHorarioDto>();
        this.CreateMap<HorarioEntradaSaida, ReadHorarioEntradaSaidaDto>();
        this.CreateMap<HorarioFiltroDto, HorarioFiltro>();
    }
}
