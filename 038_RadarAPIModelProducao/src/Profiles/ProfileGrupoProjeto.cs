/*
 * Maps the project group model to its read DTO and the incoming filter DTO to the domain filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.GrupoProjeto;
using Radar.API.Model.Producao.Dtos.V1.GrupoProjeto;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileGrupoProjeto : WKProfile
{
    public ProfileGrupoProjeto()
    {
        // Read
        this.CreateMap<GrupoProjetoModel, ReadGrupoProjetoDto>();
        this.CreateMap<GrupoProjetoFiltroDto, GrupoProjetoFiltro>();
    }
}
