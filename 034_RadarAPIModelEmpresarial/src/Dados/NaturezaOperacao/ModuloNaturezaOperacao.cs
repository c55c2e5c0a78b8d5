/*
 * Flag bits for operation-nature modules; 7 sets all three, and zero has no name.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.NaturezaOperacao {
    [Flags]
    public enum ModuloNaturezaOperacao : ushort {
        Compras = 1,
        Comercial = 2,
        EscritaFiscal = 4
    }
}
