namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Acompanhamento de Processo do Pedido
/// </summary>
public class PedidoAcompanhamentoProcesso
{
    /// <summary>
    /// Obtem ou define o Id do Processo 
    /// </summary>
    public string IdProcesso { get; set; }

    /// <summary>
    /// Obtem ou define as Situacoes do Acompanhamento da Peça
    /// </summary>
    public List<PedidoAcompanhamentoProcessoSituacao> Situacoes { get; set; }
}
