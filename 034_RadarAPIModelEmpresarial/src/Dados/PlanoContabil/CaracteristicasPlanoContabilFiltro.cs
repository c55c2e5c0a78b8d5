/*
 * Repeats the account-characteristic bits value for value, so a cast between the two enums keeps
 * every flag set.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.PlanoContabil {
    [Flags]
    public enum CaracteristicasPlanoContabilFiltro : ulong {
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
