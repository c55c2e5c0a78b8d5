/*
 * Read record with no members of its own; every field comes from ReadDtoBase.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.NotasFiscais;

public record ReadNotaFiscalContratoDto : ReadDtoBase
{
}
