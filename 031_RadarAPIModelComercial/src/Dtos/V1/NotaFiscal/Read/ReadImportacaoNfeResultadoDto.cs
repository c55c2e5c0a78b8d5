/*
 * Read record for one import result: a non-nullable status value, plus a nullable note identifier
 * and a single nullable inconsistency text.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadImportacaoNfeResultadoDto
{
    public StatusImportacaoNfeDto StatusImportacaoNfe { get; set; }
    public string? IdNotaFiscal { get; set; }
    public string? Inconsistencias { get; set; }
}
