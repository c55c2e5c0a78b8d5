/*
 * Registers the SituacaoEquipamento mappings: the model to ReadSituacaoEquipamentoDto, the filter
 * DTO to its filter, and CreateSituacaoEquipamentoDto to the model.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileSituacaoEquipamento : WKProfile
{
    public ProfileSituacaoEquipamento()
    {
        CreateMap<Dados.SituacaoEquipamento.SituacaoEquipamentoModel, Dtos.V1.SituacaoEquipamento.ReadSituacaoEquipamentoDto>();

        CreateMap<Dtos.V1.SituacaoEquipamento.SituacaoEquipamentoFiltroDto, Dados.SituacaoEquipamento.SituacaoEquipamentoFiltro>();

        // Members are paired by name, so a property renamed on one side is no longer copied and
        // keeps its default.
        CreateMap<Dtos.V1.SituacaoEquipamento.CreateSituacaoEquipamentoDto, Dados.SituacaoEquipamento.SituacaoEquipamentoModel>();
    }
}
