/*
 * Payable title states as flags, so a filter can OR them together, for example Pagos|EmAberto = 3.
 */
using System;

namespace Radar.API.Model.Financeiro.Dados.TituloContasPagar;
[Flags]
public enum Situacao : ushort
{
    Pagos = 1,
    EmAberto = 2,
    Vencidos = 4,
    Substituidos = 8,
    VencimentoProrrogado = 10,
    PagamentoAgendado = 20
}
