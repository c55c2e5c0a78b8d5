/*
 * Collection modality in one byte: 0 none, 1 simple, 4 linked.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca
{
    public enum ModalidadeCobrancaTipoCobrancaDto : byte
    {
        Nenhum = 0,
        Simples = 1,
        Vinculada = 4
    }
}
