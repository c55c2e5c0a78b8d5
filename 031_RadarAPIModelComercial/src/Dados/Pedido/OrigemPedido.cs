/*
 * Order origins as bit flags from 1 to 32, e.g. Comercial | WEB = 3. The value 0 names no member.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    [Flags]
    public enum OrigemPedido : ushort
    {
        Comercial = 1,
        WEB = 2,
        Importacao = 4,
        Orcamento = 8,
        WebService = 16,
        ContratoDeVendas = 32
    }
}
