/*
 * Chart-of-accounts characteristics as ulong bit flags, each a distinct power of two, so OR
 * combines them: Cliente | Fornecedor = 12; ToString on 12 prints the number, not names.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil
{
    public enum CaracteristicasPlanoContabilDto : ulong
    {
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
