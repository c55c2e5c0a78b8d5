/*
 * Two identical enums with values 0 and 1. The Create variant is a separate type, so converting
 * between them needs a cast.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoIndicadorConsumidorFinalNfDto : ushort
    {
        Normal = 0,
        ConsumidorFinal = 1,
    }

    public enum TipoIndicadorConsumidorFinalNfCreateDto : ushort
    {
        Normal = 0,
        ConsumidorFinal = 1,
    }
}
