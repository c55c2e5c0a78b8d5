/*
 * Declares the people maps: PessoaModel to its read DTO, the create DTO to the model, the filter
 * DTO to the filter type, and the module flag pair through the inherited CreateFlagEnumMap.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Pessoa;
using Radar.API.Model.Empresarial.Dtos.V1.Pessoa;

namespace Radar.API.Model.Empresarial.Profiles;

internal class ProfilePessoa : WKProfile
{
    public ProfilePessoa()
    {
        // Enum
        CreateFlagEnumMap<PessoaModuloDto, PessoaModulo>();

        // Model to Dto
        CreateMap<PessoaModel, ReadPessoaDto>();
        CreateMap<PessoaFiltroDto, PessoaFiltro>();

        // Dto to Model
        CreateMap<CreatePessoaDto, PessoaModel>();
    }
}
