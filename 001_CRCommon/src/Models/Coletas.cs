/*
 * Bit flags naming kinds of collection; each value is a distinct power of two, so ConexaoInicial |
 * Maquina gives 3.
 */
using System;

namespace CR.Common.Models
{
    [Flags]
    public enum Coletas : long
    {
        Nenhum = 0,
        ConexaoInicial = 1,
        Maquina = 2,
        ErroRDP = 4,
        PerdaConexaoWS = 8,
        PreConexao = 16
    }

}
