/*
 * State data: name, country, UF abbreviation, foreign flag, geographic and fiscal regions, SINIEF
 * and country codes, and the state-registration mask. It also holds ICMS rates, ICMS agreement
 * flags and a per-branch rate list.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Estado;

public class EstadoModel : WKBaseParaDados
{
    public string? Nome { get; set; }
    public string? NomePais { get; set; }
    public string? SiglaUF { get; set; }
    public bool Exterior { get; set; }
    public RegiaoGeograficaEstado RegiaoGeografica { get; set; }
    public ushort CodigoSinief { get; set; }
    public ushort CodigoPais { get; set; }
    public string? MascaraInscricaoEstadual { get; set; }
    public RegiaoFiscalEstado RegiaoFiscal { get; set; }
    public double AliquotaSubstituicaoTributaria { get; set; }
    public double AliquotaInternaICMS { get; set; }
    public bool ConvenioICMSSTDifal { get; set; }
    public bool ConvenioICMSPartilhado { get; set; }
    public bool CalcularICMSPartilhadoConformeRegraEspecifica { get; set; }
    /// <summary>
    /// Nullable array where each EstadoAliquota pairs a branch id with its own ICMS purchase and
    /// sale rates.
    /// </summary>
    public EstadoAliquota[]? ListaAliquotaEstado { get; set; }
}
