/*
 * Emission modes stored as single-bit flags from 1 to 4096, so several can combine in one ushort,
 * e.g. Normal | ContingenciaEpec = 9. The default 0 names no member.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    [Flags]
    public enum TipoEmissaoNfe : ushort
    {
        Normal = 1,
        ContingenciaFsIa = 2,
        ContingenciaScan = 4,
        ContingenciaEpec = 8,
        ContingenciaFsDa = 16,
        ContingenciaSvcAn = 32,
        ContingenciaSvcRs = 64,
        Contingencia = 128,
        SCAN = 256,
        DPEC = 512,
        FS_DA = 1024,
        SVCAN = 2048,
        SVCRS = 4096,
    }
}
