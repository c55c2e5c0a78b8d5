/*
 * Registers the equipment mappings: EquipamentoModel to its read DTO, the filter DTO to
 * EquipamentoFiltro, and the create DTO to EquipamentoModel, plus an enum conversion.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileEquipamento : WKProfile
{
    public ProfileEquipamento()
    {
        // ProfileDefeito registers this same TipoClassificacaoDto to TipoClassificacao pair.
        CreateFlagEnumMap<Dtos.V1.Enums.TipoClassificacaoDto, Dados.Enums.TipoClassificacao>();

        CreateMap<Dados.Equipamento.EquipamentoModel, Dtos.V1.Equipamento.ReadEquipamentoDto>();

        CreateMap<Dtos.V1.Equipamento.EquipamentoFiltroDto, Dados.Equipamento.EquipamentoFiltro>();

        CreateMap<Dtos.V1.Equipamento.CreateEquipamentoDto, Dados.Equipamento.EquipamentoModel>();
    }
}
