/*
 * Maps TipoRecolhimentoModel to its read DTO and the incoming filter DTO to
 * TipoRecolhimentoFiltro.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TipoRecolhimento;
using Radar.API.Model.Empresarial.Dtos.V1.TipoRecolhimento;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfileTipoRecolhimento : WKProfile
{
    public ProfileTipoRecolhimento()
    {
        // Model to Dto
        CreateMap<TipoRecolhimentoModel, ReadTipoRecolhimentoDto>();
        CreateMap<TipoRecolhimentoFiltroDto, TipoRecolhimentoFiltro>();
    }
}
