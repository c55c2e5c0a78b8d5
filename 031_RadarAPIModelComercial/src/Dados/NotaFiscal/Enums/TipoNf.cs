/*
 * Entrada and Saida as flags. Entrada | Saida = 3 holds both bits.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    [Flags]
    public enum TipoNf : ushort
    {
        Entrada = 1,
        Saida = 2
    }
}
