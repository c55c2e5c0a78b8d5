/*
 * Registers the complementary-information maps: the model to its read DTO and the filter DTO to
 * the model filter, one way each.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.InformacaoComplementar;
using Radar.API.Model.Empresarial.Dtos.V1.InformacaoComplementar;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileInformacaoComplementar : WKProfile
    {
        public ProfileInformacaoComplementar()
        {
            // Reverse Map
            CreateMap<TipoInformacaoComplementar, TipoInformacaoComplementarDto>().ReverseMap();
            // The group filter maps both ways, unlike the main filter below, which maps only from
            // DTO to model.
            CreateMap<GrupoInformacaoComplementarFiltro, GrupoInformacaoComplementarFiltroDto>().ReverseMap();

            //Read Map
            CreateMap<InformacaoComplementarModel, ReadInformacaoComplementarDto>();

            //Filtro do informação complementar
            CreateMap<InformacaoComplementarFiltroDto, InformacaoComplementarFiltro>();

        }
    }
}
