/*
 * Accounting grid process over ushort; 0 means none, and 1 to 5 are financial processes.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.GradeContabil
{
    public enum ProcessoGradeContabilDto : ushort
    {
        Nenhum = 0,
        Financeiro_Tesouraria = 1,
        Financeiro_LancamentosContasReceber = 2,
        Financeiro_LancamentosContasPagar = 3,
        Financeiro_BaixasContasReceber = 4,
        Financeiro_BaixasContasPagar = 5
    }
}
