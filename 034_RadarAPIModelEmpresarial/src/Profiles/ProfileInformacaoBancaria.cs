/*
 * Registers the bank-information maps. The account-type value maps both ways through ReverseMap,
 * while the model-to-read-DTO map and the filter-DTO-to-model-filter map run one way.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.InformacaoBancaria;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancaria;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileInformacaoBancaria : WKProfile
    {
        public ProfileInformacaoBancaria()
        {
            // Reverse Map
            CreateMap<TipoContaBancaria, TipoContaBancariaDto>().ReverseMap();

            //Read Map
            CreateMap<InformacaoBancariaModel, ReadInformacaoBancariaDto>();

            //Filtro do informação bancaria
            CreateMap<InformacaoBancariaFiltroDto, InformacaoBancariaFiltro>();

        }
    }
}
