namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Acompanhamento do Pedido
/// </summary>
public class PedidoAcompanhamento
{
    /// <summary>
    /// Obtem ou defini os Acompanhamentos dos Processos
    /// </summary>
    public List<PedidoAcompanhamentoProcesso> Processos { get; set; }
}
