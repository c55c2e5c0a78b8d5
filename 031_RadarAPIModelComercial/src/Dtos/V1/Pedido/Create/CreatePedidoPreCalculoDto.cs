/*
 * Shapes an order pre-calculation request: the branch, plus optional operation, registered
 * customer id or inline unregistered customer data, items, totals and billing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;

public record CreatePedidoPreCalculoDto
{
    /// <summary>
    /// Model validation rejects a missing IdFilial; null! only quiets nullable warnings.
    /// </summary>
    [Required]
    public string IdFilial { get; set; } = null!;

    public string? IdOperacaoComercial { get; set; }
    public string? IdCliente { get; set; }
    
    public TipoIndicadorConsumidorFinalPedidoCreateDto ConsumidorFinal { get; set; }
    public CreatePedidoPreCalculoClienteDto? ClienteNaoCadastrado { get; set; }
    
    public List<CreatePedidoPreCalculoItemDto>? Itens { get; set; }
    
    public CreatePedidoPreCalculoTotalDto? Total { get; set; }
    public CreatePedidoPreCalculoFaturamentoDto? Faturamento { get; set; }
}
