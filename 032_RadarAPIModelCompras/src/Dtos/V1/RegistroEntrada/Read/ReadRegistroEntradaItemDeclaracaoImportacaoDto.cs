/*
 * Read-side record of one item's import declaration data: registration, exporter, drawback,
 * customs clearance, addition and manufacturer fields, plus international freight, insurance and
 * Incoterm.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;
public record ReadRegistroEntradaItemDeclaracaoImportacaoDto
{
    /// <summary>
    /// The `default!` initializers leave these strings null until assigned and only silence
    /// nullable warnings.
    /// </summary>
    public string Numero { get; set; } = default!;
    /// <summary>
    /// On DateOnly, a struct, `default!` yields DateOnly.MinValue, so an unset date reads as that
    /// minimum rather than null.
    /// </summary>
    public DateOnly DataRegistro { get; set; } = default!;
    public string IdExportador { get; set; } = default!;
    public string NumeroDrawback { get; set; } = default!;
    public string DesembaracoArduaneiroUF { get; set; } = default!;
    public DateOnly DesembaracoArduaneiroData { get; set; } = default!;
    public string DesembaracoArduaneiroLocal { get; set; } = default!;
    public string AdicaoNumero { get; set; } = default!;
    public double AdicaoDesconto { get; set; } = default!;
    public string IdFabricante { get; set; } = default!;
    public bool DeclaracaoSimplificada { get; set; } = default!;

    /// <summary>
    /// Without initializers, these start at zero and at the enum's zero value.
    /// </summary>
    public double FreteInternacional { get; set; }
    public double SeguroInternacional { get; set; }
    public TipoIncotermDto Incoterm { get; set; }

}
