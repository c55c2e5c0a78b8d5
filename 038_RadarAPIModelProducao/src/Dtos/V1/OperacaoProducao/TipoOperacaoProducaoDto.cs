/*
 * Operation kinds numbered 1 to 3, matching TipoOperacaoProducao value for value.
 */
namespace Radar.API.Model.Producao.Dtos.V1.OperacaoProducao
{
    public enum TipoOperacaoProducaoDto : ushort
    {
        Operacao = 0x0001,
        Parada = 0x0002,
        Servico = 0x0003
    }
}
