/*
 * Entrada = 1 and Saida = 2, declared without [Flags]. The default 0 names neither.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoNfDto : ushort
    {
        Entrada = 1,
        Saida = 2
    }
}
