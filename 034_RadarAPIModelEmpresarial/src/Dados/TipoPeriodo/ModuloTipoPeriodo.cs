/*
 * Flag bits for period-type modules; all three together give 7.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.TipoPeriodo {
    [Flags]
    public enum ModuloTipoPeriodo : ushort {
        Empresarial = 1,
        Manutencao = 2,
        Producao = 4
    }
}
