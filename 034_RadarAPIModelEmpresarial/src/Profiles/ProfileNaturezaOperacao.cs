/*
 * Registers the operation-nature maps: the model to its read DTO and the filter DTO to the model
 * filter. The module enum goes from DTO to model through CreateFlagEnumMap rather than the plain
 * CreateMap that other profiles use for enums.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.NaturezaOperacao;
using Radar.API.Model.Empresarial.Dtos.V1.NaturezaOperacao;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileNaturezaOperacao : WKProfile
    {
        public ProfileNaturezaOperacao()
        {
            //Enums

            CreateFlagEnumMap<ModuloNaturezaOperacaoDto, ModuloNaturezaOperacao>();

            //NaturezaOperacao
            CreateMap<NaturezaOperacaoModel, ReadNaturezaOperacaoDto>();

            // DTO filtro para model filtro
            CreateMap<NaturezaOperacaoFiltroDto, NaturezaOperacaoFiltro>();
        }
    }
}
