/*
 * Maps the loss and defect reason group model to its read DTO and the incoming filter DTO to the
 * domain filter, one direction each.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.GrupoMotivoPerdaDefeito;
using Radar.API.Model.Producao.Dtos.V1.GrupoMotivoPerdaDefeito;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileGrupoMotivoPerdaDefeito : WKProfile
{
    public ProfileGrupoMotivoPerdaDefeito()
    {
        // Read
        this.CreateMap<GrupoMotivoPerdaDefeitoModel, ReadGrupoMotivoPerdaDefeitoDto>();
        this.CreateMap<GrupoMotivoPerdaDefeitoFiltroDto, GrupoMotivoPerdaDefeitoFiltro>();
    }
}
