using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CategoriaTELVOZO;
using Radar.API.Model.Empresarial.Dtos.V1.CategoriaTELVOZO;

namespace Radar.API.Model.Empresarial.Profiles;

/// <summary>
/// Category records for TELVOZO are exposed only for reading and filtering.
/// </summary>
public class ProfileCategoriaTELVOZO : WKProfile
{
    public ProfileCategoriaTELVOZO()
    {
        // The enum map lets the category type carried by filter DTOs convert to the stored enum.
        CreateMap<TipoCategoriaTELVOZODto, TipoCategoriaTELVOZO>();
        CreateMap<GrupoCategoriaTELVOZOFiltroDto, GrupoCategoriaTELVOZOFiltro>();
        CreateMap<CategoriaTELVOZOModel, ReadCategoriaTELVOZODto>();
        CreateMap<CategoriaTELVOZOFiltroDto, CategoriaTELVOZOFiltro>();
    }
}
