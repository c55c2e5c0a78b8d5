/*
 * Receivable title states as combinable flags, for example Recebidos|Vencidos gives 5.
 */
using System;

namespace Radar.API.Model.Financeiro.Dados.TituloContasReceber;
[Flags]
public enum Situacao : ushort
{
    Recebidos = 1,
    EmAberto = 2,
    Vencidos = 4,
    Substituidos = 8,
    VencimentoProrrogado = 10
}
