/*
 * Stock release origin with codes 0 to 4. The Pedido and DTO versions stop at Pesagem = 2.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoMovimentoOrigemLiberacaoEstoqueNf : ushort
    {
        Nenhum = 0,
        OrdemDeProducao = 1,
        Pesagem = 2,
        Pedido = 3,
        LiberacaoManualEstoqueNf = 4,
    }
}
