/*
 * Declares an internal class with no members, visible only inside its assembly.
 */
using AutoMapper;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;

internal class ReadPedidoAcompanhamentoItensDto
{
}
