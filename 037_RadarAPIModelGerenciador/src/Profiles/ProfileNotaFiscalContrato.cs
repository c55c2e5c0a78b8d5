/*
 * Registers only two NotaFiscalContrato mappings: the model to its read DTO and the filter DTO to
 * its filter. No create DTO is mapped, so this covers only reading and querying.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Profiles;

internal class ProfileNotaFiscalContrato : WKProfile
{
    public ProfileNotaFiscalContrato()
    {
        CreateMap<Dados.Contrato.NotasFiscais.NotaFiscalContratoModel, Dtos.V1.Contrato.NotasFiscais.ReadNotaFiscalContratoDto>();

        CreateMap<Dtos.V1.Contrato.NotasFiscais.NotaFiscalContratoFiltroDto, Dados.Contrato.NotasFiscais.NotaFiscalContratoFiltro>();
    }
}
