/*
 * Flag bits for payment-condition modules; there is no zero member, so default prints as "0".
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.CondicaoPagamento {
    [Flags]
    public enum ModuloCondicaoPagamento : ushort {
        ComercialECF = 1,
        Compras = 2
    }
}
