/*
 * Sets up AutoMapper maps for vehicles: the model out to its read DTO, and the filter DTO in to
 * the internal filter. The profile is internal.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Veiculo;
using Radar.API.Model.Empresarial.Dtos.V1.Veiculo;

namespace Radar.API.Model.Empresarial.Profiles
{
  internal class ProfileVeiculo : WKProfile
  {
    public ProfileVeiculo()
    {
      CreateMap<VeiculoModel, ReadVeiculoDto>();

      CreateMap<VeiculoFiltroDto, VeiculoFiltro>();
    }
  }
}
