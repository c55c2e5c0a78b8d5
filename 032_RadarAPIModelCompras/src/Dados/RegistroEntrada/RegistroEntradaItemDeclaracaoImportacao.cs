namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Import declaration of an item. Both dates are non-nullable DateOnly, so an unset date holds
/// DateOnly.MinValue (0001-01-01) and cannot be told apart by value from one deliberately set to
/// it. String members compare by content in the generated equality.
/// </summary>
public record RegistroEntradaItemDeclaracaoImportacao
{
    /// <summary>
    /// Número.
    /// </summary>
    public string? Numero { get; set; }

    /// <summary>
    /// Data de registro.
    /// </summary>
    public DateOnly DataRegistro { get; set; }

    /// <summary>
    /// Id do exportador.
    /// </summary>
    public string? IdExportador { get; set; }

    /// <summary>
    /// Número do drawback.
    /// </summary>
    public string? NumeroDrawback { get; set; }

    /// <summary>
    /// Desembaraço aduaneiro (UF).
    /// </summary>
    public string? DesembaracoArduaneiroUF { get; set; }

    /// <summary>
    /// Desembaraço aduaneiro (data).
    /// </summary>
    public DateOnly DesembaracoArduaneiroData { get; set; }

    /// <summary>
    /// Desembaraço aduaneiro (local).
    /// </summary>
    public string? DesembaracoArduaneiroLocal { get; set; }

    /// <summary>
    /// Adição (número).
    /// </summary>
    public string? AdicaoNumero { get; set; }

    /// <summary>
    /// Adição (desconto).
    /// </summary>
    public double AdicaoDesconto { get; set; }

    /// <summary>
    /// Id do fabricante.
    /// </summary>
    public string? IdFabricante { get; set; }

    /// <summary>
    /// Declaração simplificada.
    /// </summary>
    public bool DeclaracaoSimplificada { get; set; }

    /// <summary>
    /// Frete internacional.
    /// </summary>
    public double FreteInternacional { get; set; }

    /// <summary>
    /// Seguro internacional.
    /// </summary>
    public double SeguroInternacional { get; set; }

    /// <summary>
    /// Incoterm.
    /// </summary>
    public TipoIncoterm Incoterm { get; set; }
}
