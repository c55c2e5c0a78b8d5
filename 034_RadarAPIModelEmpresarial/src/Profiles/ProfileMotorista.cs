/*
 * Registers one-way maps for drivers: the driver, CNH and RG models map to their read DTOs, and
 * the filter DTO maps to the model filter. Unlike the other profiles, this class is internal.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Motorista;
using Radar.API.Model.Empresarial.Dtos.V1.Motorista;

namespace Radar.API.Model.Empresarial.Profiles
{
    internal class ProfileMotorista : WKProfile
    {
        public ProfileMotorista()
        {
            //Motorista
            CreateMap<MotoristaModel, ReadMotoristaDto>();
            CreateMap<MotoristaCnhModel, ReadMotoristaCnhDto>();
            CreateMap<MotoristaRgModel, ReadMotoristaRgDto>();

            //Filtro da Motorista
            CreateMap<MotoristaFiltroDto, MotoristaFiltro>();
        }
    }
}
