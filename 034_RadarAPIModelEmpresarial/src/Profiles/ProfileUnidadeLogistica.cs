/*
 * Sets up AutoMapper maps for logistic units. The unit and item models map out to read DTOs, and
 * the filter DTO maps to the internal filter.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.UnidadeLogistica;
using Radar.API.Model.Empresarial.Dtos.V1.UnidadeLogistica;

namespace Radar.API.Model.Empresarial.Profiles
{
  public class ProfileUnidadeLogistica : WKProfile
  {
    public ProfileUnidadeLogistica()
    {
      CreateMap<UnidadeLogisticaModel, ReadUnidadeLogisticaDto>();

      CreateMap<ItemUnidadeLogisticaModel, ReadItemUnidadeLogisticaDto>();

      CreateMap<UnidadeLogisticaFiltroDto, UnidadeLogisticaFiltro>();
    }
  }
}
