/*
 * Collection modalities as bytes; the values skip 2 and 3, with Vinculada at 4.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoCobranca {
    public enum ModalidadeCobrancaTipoCobranca : byte {
        Nenhum = 0,
        Simples = 1,
        Vinculada = 4
    }
}
