/*
 * Maps TipoVencimentoModel to ReadVencimentoDto and VencimentoFiltroDto to TipoVencimentoFiltro,
 * so the DTO names here differ from the model names.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TipoVencimento;
using Radar.API.Model.Empresarial.Dtos.V1.TipoVencimento;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileTipoVencimento : WKProfile
{
    public ProfileTipoVencimento()
    {
        // Model to Dto
        CreateMap<TipoVencimentoModel, ReadVencimentoDto>();
        CreateMap<VencimentoFiltroDto, TipoVencimentoFiltro>();
        
    }
}
