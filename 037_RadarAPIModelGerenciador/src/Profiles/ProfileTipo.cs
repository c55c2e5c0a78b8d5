/*
 * Registers the Tipo mappings, pairing members by name: TipoModel to ReadTipoDto, TipoFiltroDto to
 * TipoFiltro, and CreateTipoDto to TipoModel.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileTipo : WKProfile
{
    public ProfileTipo()
    {
        CreateMap<Dados.Tipo.TipoModel, Dtos.V1.Tipo.ReadTipoDto>();

        CreateMap<Dtos.V1.Tipo.TipoFiltroDto, Dados.Tipo.TipoFiltro>();

        CreateMap<Dtos.V1.Tipo.CreateTipoDto, Dados.Tipo.TipoModel>();
    }
}
