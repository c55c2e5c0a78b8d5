/*
 * Sets up AutoMapper maps for users: the model out to its read DTO, and the filter DTO in to the
 * internal filter. The profile is internal to this assembly.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Usuario;
using Radar.API.Model.Empresarial.Dtos.V1.Usuario;
using Radar.API.Model.Empresarial.Dtos.V1.Usuario.Enums;

namespace Radar.API.Model.Empresarial.Profiles
{
  internal class ProfileUsuario : WKProfile
  {
    public ProfileUsuario()
    {
      // The DTO flag enum is paired with the internal FiltroSupervisor enum through the base
      // profile's CreateFlagEnumMap, not a plain CreateMap.
      CreateFlagEnumMap<FiltroSupervisorDto, Dados.Usuario.Enums.FiltroSupervisor>();

      CreateMap<UsuarioModel, ReadUsuarioDto>();

      CreateMap<UsuarioFiltroDto, UsuarioFiltro>();
    }
  }
}
