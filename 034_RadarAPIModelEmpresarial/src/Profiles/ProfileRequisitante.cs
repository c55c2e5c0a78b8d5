/*
 * Maps RequisitanteModel to its read DTO and the request filter DTO to RequisitanteFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Requisitante;
using Radar.API.Model.Empresarial.Dtos.V1.Requisitante;

namespace Radar.API.Model.Empresarial.Profiles;

public class ProfileRequisitante : WKProfile
{
    public ProfileRequisitante()
    {
        // Model to Dto
        CreateMap<RequisitanteModel, ReadRequisitanteDto>();
        CreateMap<RequisitanteFiltroDto, RequisitanteFiltro>();
    }
}
