/*
 * Lists the stock-return modes as ushort values: Invalido 0, then Vazio 1 through ProducaoInterna
 * 6.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoEstoqueRetorno : ushort
    {
        Invalido = 0,
        Vazio = 1,
        ParaLocalProprio = 2,
        ComNovaRemessa = 3,
        SemRetorno = 4,
        ProducaoExterna = 5,
        ProducaoInterna = 6
    }
}
