/*
 * Maps buyer models out to ReadCompradorDto and incoming CompradorFiltroDto filters in; buyers
 * have no create or update map here.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Comprador;
using Radar.API.Model.Empresarial.Dtos.V1.Comprador;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileComprador : WKProfile
{
    public ProfileComprador()
    {
        CreateMap<CompradorModel, ReadCompradorDto>();
        CreateMap<CompradorFiltroDto, CompradorFiltro>();
    }
}
