/*
 * Declares the management-plan maps: PlanoGerencialModel to its read DTO, the filter DTO to the
 * filter type, and the Tipo types.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.PlanoGerencial;
using Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfilePlanoGerencial : WKProfile
{
    public ProfilePlanoGerencial()
    {
        // ReverseMap registers the reverse direction too, so both Tipo pairs convert either way.
        CreateMap<TipoPlanoGerencialFiltro, TipoPlanoGerencialFiltroDto>().ReverseMap();
        CreateMap<TipoPlanoGerencial, TipoPlanoGerencialDto>().ReverseMap();

        // Model to Dto
        CreateMap<PlanoGerencialModel, ReadPlanoGerencialDto>();
        CreateMap<PlanoGerencialFiltroDto, PlanoGerencialFiltro>();
    }
}
