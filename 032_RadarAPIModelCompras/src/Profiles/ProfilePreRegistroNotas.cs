/*
 * Declares two-way maps for the pre-registration type and status values, a one-way read map for
 * the record, and an inbound map for its filter.
 */
using Radar.API.Model.Compras.Dados.PreRegistroNotas;
using Radar.API.Model.Compras.Dtos.V1.PreRegistroNota;
using Radar.API.Model.Core;

namespace Radar.API.Model.Compras.Profiles;

public class ProfilePreRegistroNotas : WKProfile
{
    public ProfilePreRegistroNotas()
    {
        CreateMap<TipoPreRegistroNotas, TipoPreRegistroNotaDto>().ReverseMap();
        CreateMap<TipoSituacaoPreRegistroNotas, TipoSituacaoPreRegistroNotasDto>().ReverseMap();

        CreateMap<PreRegistroNotasModel, ReadPreRegistroNotasDto>();
        CreateMap<PreRegistroNotasFiltroDto, PreRegistroNotasFiltro>();
    }
}
