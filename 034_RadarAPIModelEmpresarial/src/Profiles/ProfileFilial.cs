/*
 * Registers one-way maps for branch data: the branch and branch-address models map to their read
 * DTOs, and the filter DTO maps to the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Filial;
using Radar.API.Model.Empresarial.Dtos.V1.Filial;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFilial : WKProfile
    {
        public ProfileFilial()
        {
            //Filial
            CreateMap<FilialModel, ReadFilialDto>();

            //Filtro da Filial
            CreateMap<FilialFiltroDto, FilialFiltro>();

            //FilialEndereco
            CreateMap<FilialEnderecoModel, ReadFilialEnderecoDto>();
        }
    }
}
