/*
 * Maps the supplementary information kind and group enums in both directions, so they convert
 * whether read out or sent in, then maps the model to its read DTO and the filter DTO to the
 * domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.InformacaoSuplementar;
using Radar.API.Model.Producao.Dtos.V1.InformacaoSuplementar;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileInformacaoSuplementar : WKProfile
{
    public ProfileInformacaoSuplementar()
    {
        this.CreateMap<TipoInformacaoSuplementar, TipoInformacaoSuplementarDto>()
            .ReverseMap();
        this.CreateMap<TipoGrupoInformacaoSuplementar, TipoGrupoInformacaoSuplementarDto>()
            .ReverseMap();

        // Read
        this.CreateMap<InformacaoSuplementarModel, ReadInformacaoSuplementarDto>();
        this.CreateMap<InformacaoSuplementarFiltroDto, InformacaoSuplementarFiltro>();
    }
}
