namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Informações Extras do Pedido
/// </summary>
public class PedidoInformacoesExtras
{
    /// <summary>
    /// Obtem ou defini a informacao complementar 1
    /// </summary>
    public string IdInformacaoComplementar1 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao complementar 2
    /// </summary>
    public string IdInformacaoComplementar2 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao complementar 3
    /// </summary>
    public string IdInformacaoComplementar3 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao extra 1
    /// </summary>
    public string InfoExtra1 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao extra 2
    /// </summary>
    public string InfoExtra2 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao extra 3
    /// </summary>
    public string InfoExtra3 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao extra 4
    /// </summary>
    public string InfoExtra4 { get; set; }

    /// <summary>
    /// Obtem ou defini a informacao extra 5
    /// </summary>
    public string InfoExtra5 { get; set; }
}
