/*
 * Registers the defect mappings: DefeitoModel to its read DTO for output, the filter DTO to
 * DefeitoFiltro for queries, and the create DTO to DefeitoModel, plus the TipoClassificacao enum
 * conversion.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileDefeito : WKProfile
{
    public ProfileDefeito()
    {
        CreateFlagEnumMap<Dtos.V1.Enums.TipoClassificacaoDto, Dados.Enums.TipoClassificacao>();

        CreateMap<Dados.Defeito.DefeitoModel, Dtos.V1.Defeito.ReadDefeitoDto>();

        CreateMap<Dtos.V1.Defeito.DefeitoFiltroDto, Dados.Defeito.DefeitoFiltro>();

        CreateMap<Dtos.V1.Defeito.CreateDefeitoDto, Dados.Defeito.DefeitoModel>();
    }
}
