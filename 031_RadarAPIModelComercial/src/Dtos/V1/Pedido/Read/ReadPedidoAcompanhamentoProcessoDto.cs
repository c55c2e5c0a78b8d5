namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

/// <summary>
/// Dados do acompanhamento do Processo do Pedido
/// </summary>
public record ReadPedidoAcompanhamentoProcessoDto
{
    /// <summary>
    /// Identificador do processo
    /// </summary>
    public string IdProcesso { get; set; }

    /// <summary>
    /// Situações do processo. Eventos que eram apontados e que não estão prontos estão aqui
    /// </summary>
    public List<ReadPedidoAcompanhamentoProcessoSituacaoDto> Situacoes { get; set; }
}
