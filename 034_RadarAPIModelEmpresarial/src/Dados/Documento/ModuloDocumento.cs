/*
 * Flag bits for document modules; 3 combines ComprasFiscal and ComercialFiscal.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.Documento {
    [Flags]
    public enum ModuloDocumento : ushort {
        ComprasFiscal = 1,
        ComercialFiscal = 2,
        Outros = 4
    }
}
