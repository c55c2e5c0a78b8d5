/*
 * Toll value kind in one byte: 0 none, 1 tag, 4 plate reading.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Veiculo
{
    public enum TipoValorPedagioVeiculoDto : byte
    {
        Nenhum = 0,
        Tag = 1,
        LeituraDePlaca = 4
    }
}
