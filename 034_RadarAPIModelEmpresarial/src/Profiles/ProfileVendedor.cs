/*
 * Sets up AutoMapper maps for sellers using the two records in ReadVendedorDto.cs: VendedorModel
 * out to ReadVendedorDto, and VendedorFiltroDto in to VendedorFiltro.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dados.Vendedor;
using Radar.API.Model.Empresarial.Dtos.V1.Vendedor;

namespace Radar.API.Model.Empresarial.Profiles
{
  public class ProfileVendedor : WKProfile
  {
    public ProfileVendedor()
    {
      CreateMap<VendedorModel, ReadVendedorDto>();

      CreateMap<VendedorFiltroDto, VendedorFiltro>();
    }
  }
}
