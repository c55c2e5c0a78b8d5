/*
 * API view of stock operations. It repeats TipoOperacaoMovimentoEstoque's members from 1 to 262144
 * with the same names and numbers, so numeric casts between the two agree within that range. It is
 * not marked [Flags], though its values are still powers of two.
 */
namespace Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums
{
    public enum TipoOperacaoMovimentoEstoqueDto : ulong
    {
        AjusteDeEntrada = 1,
        AjustePositivoInventario = 2,
        Entrada = 4,
        EntradaDaProducao = 8,
        EntradaPorDesmonte = 16,
        EntradaPorReclassificacao = 32,
        EntradaPorTransferencia = 64,
        EstornoDeSaidaPorDevolucao = 128,
        RetornoReprocessoReparo = 256,
        /// <summary>
        /// Exit-type operations start here, as in the domain enum.
        /// </summary>
        AjusteDeSaida = 512,
        AjusteNegativoDeInventario = 1024,
        Saida = 2048,
        BaixaParaProducao = 4096,
        SaidaParaDesmonte = 8192,
        SaidaPorReclassificacao = 16384,
        SaidaPorTransferencia = 32768,
        EstornoDeEntradaPorDevolucao = 65536,
        RemessaParaReprocessoReparo = 131072,
        BaixaPorPerda = 262144
    }
}
