/*
 * Update payload for a state, extending UpdateDtoBase; unlike ReadEstadoDto, every scalar member
 * is nullable, so a caller can leave any field unset.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Estado;

public record UpdateEstadoDto : UpdateDtoBase {
    [MaxLength(40)]
    public string? Nome { get; set; }
    [MaxLength(30)]
    public string? NomePais { get; set; }
    [MaxLength(2)]
    public string? SiglaUF { get; set; }
    /// <summary>
    /// Nullable value types keep null apart from false or zero, which ReadEstadoDto cannot express.
    /// </summary>
    public bool? Exterior { get; set; }
    public RegiaoGeograficaEstadoDto? RegiaoGeografica { get; set; }
    public ushort? CodigoSinief { get; set; }
    public ushort? CodigoPais { get; set; }
    [MaxLength(30)]
    public string? MascaraInscricaoEstadual { get; set; }
    public RegiaoFiscalEstadoDto? RegiaoFiscal { get; set; }
    public double? AliquotaSubstituicaoTributaria { get; set; }
    public double? AliquotaInternaICMS { get; set; }
    public bool? ConvenioICMSSTDifal { get; set; }
    public bool? ConvenioICMSPartilhado { get; set; }
    public bool? CalcularICMSPartilhadoConformeRegraEspecifica { get; set; }
    /// <summary>
    /// Holds UpdateEstadoAliquotaDto entries, each keyed only by IdFilial, in place of the
    /// read-side rate type.
    /// </summary>
    public UpdateEstadoAliquotaDto[]? ListaAliquotaEstado { get; set; }
}
