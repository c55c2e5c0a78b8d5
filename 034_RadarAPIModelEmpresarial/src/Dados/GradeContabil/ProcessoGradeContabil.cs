/*
 * Accounting-grid processes; Nenhum at zero is the default, and five Financeiro_ processes follow,
 * numbered 1 through 5.
 */
namespace Radar.API.Model.Empresarial.Dados.GradeContabil {
    public enum ProcessoGradeContabil : ushort {
        Nenhum = 0,
        Financeiro_Tesouraria = 1,
        Financeiro_LancamentosContasReceber = 2,
        Financeiro_LancamentosContasPagar = 3,
        Financeiro_BaixasContasReceber = 4,
        Financeiro_BaixasContasPagar = 5
    }
}
