using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Acompanhamento do Pedido
/// </summary>
public class AcompanhamentoPedidoModel : WKBaseParaDados
{
    /// <summary>
    /// Obtem ou defini os Apontamentos
    /// </summary>
    public List<AcompanhamentoPedidoApontamento> Apontamentos { get; set; }

    /// <summary>
    /// Obtem ou defini os Apontamentos dos Itens
    /// </summary>
    public List<AcompanhamentoPedidoApontamentoItem> ApontamentosItens { get; set; }
}
