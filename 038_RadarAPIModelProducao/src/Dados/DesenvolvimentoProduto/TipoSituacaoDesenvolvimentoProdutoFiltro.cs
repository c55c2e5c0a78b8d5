/*
 * Filter situations as ushort powers of two from 1 to 64, with no zero member.
 */
namespace Radar.API.Model.Producao.Dados.DesenvolvimentoProduto
{
    public enum TipoSituacaoDesenvolvimentoProdutoFiltro : ushort
    {
        Pendente = 1,
        EmDesenvolvimento = 2,
        Negado = 4,
        Concluido = 8,
        Cancelado = 16,
        Submetido = 32,
        Encerrado = 64
    }
}
