/*
 * Movement origins as distinct bits from 1 to 1024, so a filter can match several origins.
 */
namespace Radar.API.Model.Estoque.Dados.MovimentoEstoque
{
    [Flags]
    public enum TipoOrigemMovimentoEstoque : ushort
    {
        Compras = 1,
        Estoque = 2,
        Comercial = 4,
        Producao = 8,
        Custos = 16,
        NFCe = 32,
        ECF = 64,
        RequisicaoInterna = 128,
        AtendimentoDeRequisicoes = 256,
        GeradorLancamento = 512,
        Importacao = 1024,
    }
}
