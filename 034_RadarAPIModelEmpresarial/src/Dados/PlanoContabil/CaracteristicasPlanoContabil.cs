/*
 * Marks account characteristics as ulong flag bits from 1 to 4096, combined with bitwise OR, so
 * Caixa OR Banco is 3. Zero has no name.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.PlanoContabil {
    [Flags]
    public enum CaracteristicasPlanoContabil : ulong {
        Caixa = 1,
        Banco = 2,
        Cliente = 4,
        Fornecedor = 8,
        Representante = 16,
        Transportadora = 32,
        Sacado = 64,
        Cedente = 128,
        EntradaDeRecursos = 256,
        SaidaDeRecursos = 512,
        Tesouraria = 1024,
        Patrimonio = 2048,
        CustoDespesa = 4096
    }
}
