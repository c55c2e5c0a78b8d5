using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.Pedido;

/// <summary>
/// Dados do Cancelamento de um Pedido (que tem no <see cref="WKBaseParaDados"/>)
/// No Radar o Cancelamento é apenas no Orçamento, mas na Api para Maquina Tattile deixar como Genérica para atender o M157A 
/// </summary>
public class PedidoCancelamento : WKBaseParaDados
{
    #region Valor de Propiedade

    /// <summary>
    /// Opção de Descartar o Orçamento
    /// </summary>
    public bool DescartarOrcamento { get; set; }

    #endregion
}
