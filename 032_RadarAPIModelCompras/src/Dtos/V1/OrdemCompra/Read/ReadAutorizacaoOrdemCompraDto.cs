/*
 * Read-side record of one authorization on a purchase order: the user, the signature time, the
 * informed date and the status.
 */
using System;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadAutorizacaoOrdemCompraDto
{
	public string IdUsuario { get; set; } = null!;

	public DateTime DataHoraAssinatura { get; set; } 

	public DateOnly DataAutorizadoNaDataInformada { get; set; } 

	public TipoSituacaoAutorizacaoOrdemCompraDto Situacao { get; set; } 
}
