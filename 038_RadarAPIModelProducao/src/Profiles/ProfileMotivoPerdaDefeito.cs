/*
 * Maps the loss or defect species enum in both directions, the reason model to its read DTO, and
 * the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.MotivoPerdaDefeito;
using Radar.API.Model.Producao.Dtos.V1.MotivoPerdaDefeito;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileMotivoPerdaDefeito : WKProfile
{
    public ProfileMotivoPerdaDefeito()
    {
        this.CreateMap<TipoEspeciePerdaDefeito, TipoEspeciePerdaDefeitoDto>()
            .ReverseMap();

        // Read
        this.CreateMap<MotivoPerdaDefeitoModel, ReadMotivoPerdaDefeitoDto>();
        this.CreateMap<MotivoPerdaDefeitoFiltroDto, MotivoPerdaDefeitoFiltro>();
    }
}
