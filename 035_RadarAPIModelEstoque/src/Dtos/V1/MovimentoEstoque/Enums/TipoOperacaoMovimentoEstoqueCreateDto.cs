/*
 * The operations allowed on create, numbered like TipoOperacaoMovimentoEstoque;
 * TransferenciaEntreLocais shares 32768 with SaidaPorTransferencia.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    public enum TipoOperacaoMovimentoEstoqueCreateDto : ulong
    {
        Entrada = 4,
        Saida = 2048,
        TransferenciaEntreLocais = 32768,
        AjusteAutomaticoInventario = 524288
    }
}
