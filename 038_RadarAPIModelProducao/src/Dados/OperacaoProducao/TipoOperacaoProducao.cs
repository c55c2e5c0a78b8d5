/*
 * Operation kinds numbered 1 to 3, not bits: Servico (3) equals Operacao | Parada, so these values
 * cannot be combined.
 */
namespace Radar.API.Model.Producao.Dados.OperacaoProducao
{
    public enum TipoOperacaoProducao : ushort
    {
        Operacao = 0x0001,
        Parada = 0x0002,
        Servico = 0x0003
    }
}
