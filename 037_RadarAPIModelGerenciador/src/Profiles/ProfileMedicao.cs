/*
 * Registers the Medicao mappings for the parent type and its items: models to read DTOs, create
 * DTOs to models, and the filter DTO to MedicaoFiltro.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

public class ProfileMedicao : WKProfile
{
    public ProfileMedicao()
    {
        CreateMap<Dados.Medicao.ItemMedicao, Dtos.V1.Medicao.ReadItemMedicaoDto>();

        CreateMap<Dados.Medicao.MedicaoModel, Dtos.V1.Medicao.ReadMedicaoDto>();

        CreateMap<Dtos.V1.Medicao.MedicaoFiltroDto, Dados.Medicao.MedicaoFiltro>();

        // This map is used for any CreateItemMedicaoDto members inside CreateMedicaoDto when that
        // DTO is mapped onto MedicaoModel.
        CreateMap<Dtos.V1.Medicao.CreateItemMedicaoDto, Dados.Medicao.ItemMedicao>();

        CreateMap<Dtos.V1.Medicao.CreateMedicaoDto, Dados.Medicao.MedicaoModel>();
    }
}
