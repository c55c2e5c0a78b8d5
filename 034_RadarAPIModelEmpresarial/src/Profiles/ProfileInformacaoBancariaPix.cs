/*
 * Registers the Pix maps. The addressing-key type maps both ways. The Pix read and filter DTOs
 * reuse InformacaoBancariaModel and InformacaoBancariaFiltro, the same types the bank-information
 * profile maps.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.InformacaoBancaria;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileInformacaoBancariaPix : WKProfile
    {
        public ProfileInformacaoBancariaPix()
        {
            // Reverse Map
            CreateMap<TipoChaveEnderecamento, TipoChaveEnderecamentoDto>().ReverseMap();

            //Read Map
            CreateMap<InformacaoBancariaModel, ReadInformacaoBancariaPixDto>();

            //Filtro do informação bancaria
            CreateMap<InformacaoBancariaPixFiltroDto, InformacaoBancariaFiltro>();

        }
    }
}
