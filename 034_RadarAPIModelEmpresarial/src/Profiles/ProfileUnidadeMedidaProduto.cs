/*
 * Sets up two AutoMapper maps for product units of measure: the model out to its read DTO, and the
 * filter DTO in to the internal filter.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Produto;

namespace Radar.API.Model.Empresarial.Profiles
{
  public class ProfileUnidadeMedidaProduto : WKProfile
  {
    public ProfileUnidadeMedidaProduto()
    {
      CreateMap<UnidadeMedidaProdutoModel, ReadUnidadeMedidaProdutoDto>();

      CreateMap<UnidadeMedidaProdutoFiltroDto, UnidadeMedidaProdutoFiltro>();
    }
  }
}
