/*
 * Registers the message maps: the module enum both ways, the model to its read DTO, the create and
 * update DTOs onto the model, and the filter DTO to the model filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Mensagem;
using Radar.API.Model.Empresarial.Dtos.V1.Mensagem;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileMensagem : WKProfile
    {
        /// <summary>
        /// The module map is declared DTO-first, so here ReverseMap adds the model-to-DTO
        /// direction.
        /// </summary>
        public ProfileMensagem()
        {
            //Reverse
            CreateMap<ModuloMensagemDto, ModuloMensagem>().ReverseMap();

            //Read Dto
            CreateMap<MensagemModel, ReadMensagemDto>(); 

            // Create Dto
            CreateMap<CreateMensagemDto, MensagemModel>();

            // Update Dto
            CreateMap<UpdateMensagemDto, MensagemModel>()
                .IgnoreNullsOnSource();

            //Filtro da item de mensagem
            CreateMap<MensagemFiltroDto, MensagemFiltro>();
        }
    }
}
