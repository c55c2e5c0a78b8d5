using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Compras.Dados.RegistroEntrada;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// MaxLength checks only length and lets null through, so every text field here may be absent.
/// </summary>
public record CreateRegistroEntradaItemDeclaracaoImportacaoDto{
    [MaxLength(15)]
    public string? Numero { get; set; }

    /// <summary>
    /// DateOnly is not nullable, so an omitted date arrives as 0001-01-01, not as a missing value.
    /// </summary>
    public DateOnly DataRegistro { get; set; }

    [MaxLength(60)]
    public string? IdExportador { get; set; }

    [MaxLength(11)]
    public string? NumeroDrawback { get; set; }

    /// <summary>
    /// Unidade da Federaçao onde ocorreu o desembaraco aduaneiro
    /// </summary>
    [MaxLength(2)]
    public string? DesembaracoArduaneiroUF { get; set; }

    /// <summary>
    /// Data em que ocorreu o desenbaraco aduaneiro
    /// </summary>
    public DateOnly DesembaracoArduaneiroData { get; set; }

    /// <summary>
    /// Local onde ocorreu o desenbaraco aduaneiro
    /// </summary>
    [MaxLength(60)]
    public string? DesembaracoArduaneiroLocal { get; set; }

    [MaxLength(3)]
    public string? AdicaoNumero { get; set; }

    public double AdicaoDesconto { get; set; }

    [MaxLength(60)]
    public string? IdFabricante { get; set; }

    public bool DeclaracaoSimplificada { get; set; }

    public double FreteInternacional { get; set; }

    public double SeguroInternacional { get; set; }

    /// <summary>
    /// An omitted Incoterm takes the enum's zero value.
    /// </summary>
    public TipoIncoterm Incoterm { get; set; }
}
