/*
 * Read model for a state, extending ReadDtoBase with names, codes, fiscal flags, tax rates and a
 * list of rate entries.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Estado;

public record ReadEstadoDto : ReadDtoBase {
    [MaxLength(40)]
    public string? Nome { get; set; }
    [MaxLength(30)]
    public string? NomePais { get; set; }
    /// <summary>
    /// MaxLength is only checked when DataAnnotations validation runs; it does not shorten the
    /// value.
    /// </summary>
    [MaxLength(2)]
    public string? SiglaUF { get; set; }
    /// <summary>
    /// Value-type members here are non-nullable, so an unset one reads as false or zero.
    /// </summary>
    public bool Exterior { get; set; }
    public RegiaoGeograficaEstadoDto RegiaoGeografica { get; set; }
    public ushort CodigoSinief { get; set; }
    public ushort CodigoPais { get; set; }
    [MaxLength(30)]
    public string? MascaraInscricaoEstadual { get; set; }
    public RegiaoFiscalEstadoDto RegiaoFiscal { get; set; }
    public double AliquotaSubstituicaoTributaria { get; set; }
    public double AliquotaInternaICMS { get; set; }
    public bool ConvenioICMSSTDifal { get; set; }
    public bool ConvenioICMSPartilhado { get; set; }
    public bool CalcularICMSPartilhadoConformeRegraEspecifica { get; set; }
    /// <summary>
    /// May be null, which is distinct from an empty array.
    /// </summary>
    public ReadEstadoAliquotaDto[]? ListaAliquotaEstado { get; set; }
}
