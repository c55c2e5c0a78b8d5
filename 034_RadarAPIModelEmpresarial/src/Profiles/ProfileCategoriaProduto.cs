using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CategoriaProduto;
using Radar.API.Model.Empresarial.Dtos.V1.CategoriaProduto;

namespace Radar.API.Model.Empresarial.Profiles;

/// <summary>
/// Mirrors ProfileCategoriaTELVOZO for product categories. Each map has the same direction as its
/// counterpart, so both profiles should be changed together.
/// </summary>
public class ProfileCategoriaProduto : WKProfile
{
    public ProfileCategoriaProduto()
    {
        CreateMap<TipoCategoriaProdutoDto, TipoCategoriaProduto>();
        CreateMap<GrupoCategoriaProdutoFiltroDto, GrupoCategoriaProdutoFiltro>();
        CreateMap<CategoriaProdutoModel, ReadCategoriaProdutoDto>();
        CreateMap<CategoriaProdutoFiltroDto, CategoriaProdutoFiltro>();
    }
}
