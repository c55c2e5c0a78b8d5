/*
 * Covers contacts in four maps: model to ReadContatoDto, filter DTO to ContatoFiltro, and create
 * and update DTOs into ContatoModel. Only the update map is wrapped in IgnoreNullsOnSource.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Contato;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileContato : WKProfile
{
    public ProfileContato()
    {
        CreateMap<ContatoModel, ReadContatoDto>();
        CreateMap<ContatoFiltroDto, ContatoFiltro>();
        CreateMap<CreateContatoDto, ContatoModel>();
        CreateMap<UpdateContatoDto, ContatoModel>().IgnoreNullsOnSource();
    }
}
