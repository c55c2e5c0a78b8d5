/*
 * Filter counterpart with identical bit values; test a flag with (value & flag) != 0, e.g. 12 & 8
 * = 8 matches Fornecedor.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil
{
    public enum CaracteristicasPlanoContabilFiltroDto
        : ulong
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
