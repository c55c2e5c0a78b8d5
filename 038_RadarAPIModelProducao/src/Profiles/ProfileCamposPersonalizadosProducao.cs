/*
 * Maps the custom-fields registration model to its read DTO, and an incoming filter DTO to the
 * filter model, each in one direction only.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Producao.Dados.CamposPersonalizados;
using Radar.API.Model.Producao.Dtos.V1.CamposPersonalizados;

namespace Radar.API.Model.Producao.Profiles;

public class ProfileCamposPersonalizadosProducao : WKProfile
{
    public ProfileCamposPersonalizadosProducao()
    {
        this.CreateMap<CadastroCamposPersonalizadosModel, ReadCadastroCamposPersonalizadosDto>();
        this.CreateMap<CadastroCamposPersonalizadosFiltroDto, CadastroCamposPersonalizadosFiltro>();
    }
}
