/*
 * Order situation bits from 1 to 4096 that can combine, e.g. Pendente | LiberadoCredito = 1028.
 * Test with HasFlag, because both 0 and combined values match no single member.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    [Flags]
    public enum TipoSituacaoPedido : ushort
    {
        EmAnalise = 1,
        Bloqueado = 2,
        Pendente = 4,
        Cancelado = 8,
        ParcialmenteFaturado = 16,
        Faturado = 32,
        ParcialmenteAtendido = 64,
        Atendido = 128,
        LiberadoFaturamento = 256,
        Liberado = 512,
        LiberadoCredito = 1024,
        LiberadoEstoque = 2048,
        LiberadoReservaVenda = 4096,
    }
}
