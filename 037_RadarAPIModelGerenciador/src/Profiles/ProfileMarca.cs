/*
 * Registers the Marca mappings: MarcaModel to its read DTO, the filter DTO to MarcaFiltro, and the
 * create DTO to MarcaModel.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileMarca : WKProfile
{
    public ProfileMarca()
    {
        CreateMap<Dados.Marca.MarcaModel, Dtos.V1.Marca.ReadMarcaDto>();

        CreateMap<Dtos.V1.Marca.MarcaFiltroDto, Dados.Marca.MarcaFiltro>();

        CreateMap<Dtos.V1.Marca.CreateMarcaDto, Dados.Marca.MarcaModel>();
    }
}
