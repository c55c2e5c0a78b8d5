/*
 * Registers only the Projeto read mapping and the mapping from the filter DTO to ProjetoFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

public class ProfileProjeto : WKProfile
{
    public ProfileProjeto()
    {
        CreateMap<Dados.Projeto.ProjetoModel, Dtos.V1.Projeto.ReadProjetoDto>();

        CreateMap<Dtos.V1.Projeto.ProjetoFiltroDto, Dados.Projeto.ProjetoFiltro>();
    }
}
