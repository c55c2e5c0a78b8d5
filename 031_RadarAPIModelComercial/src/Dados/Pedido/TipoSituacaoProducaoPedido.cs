/*
 * Production status bits 1, 2 and 4 that can combine. The value 0 means no bit is set.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    [Flags]
    public enum TipoSituacaoProducaoPedido : ushort
    {
        EmProducao = 1,
        ParcialmenteEmProducao = 2,
        SemStatusDaProducao = 4
    }
}
