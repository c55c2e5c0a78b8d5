/*
 * Sets up two AutoMapper maps for service units of measure: the model out to its read DTO, and the
 * filter DTO in to the internal filter.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.UnidadeMedida.Servico;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Servico;

namespace Radar.API.Model.Empresarial.Profiles
{
  public class ProfileUnidadeMedidaServico : WKProfile
  {
    public ProfileUnidadeMedidaServico()
    {
      CreateMap<UnidadeMedidaServicoModel, ReadUnidadeMedidaServicoDto>();

      CreateMap<UnidadeMedidaServicoFiltroDto, UnidadeMedidaServicoFiltro>();
    }
  }
}
