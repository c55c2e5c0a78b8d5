/*
 * Registers the Historico maps: the model to its read DTO, the filter DTO to the model filter, and
 * the create DTO onto the model. No update map is defined.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Historico;
using Radar.API.Model.Empresarial.Dtos.V1.Historico;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileHistorico : WKProfile
    {
        public ProfileHistorico()
        {
            //Historico
            CreateMap<HistoricoModel, ReadHistoricoDto>();

            //Filtro da historico
            CreateMap<HistoricoFiltroDto, HistoricoFiltro>();

            // Create
            CreateMap<CreateHistoricoDto, HistoricoModel>();
        }
    }
}
