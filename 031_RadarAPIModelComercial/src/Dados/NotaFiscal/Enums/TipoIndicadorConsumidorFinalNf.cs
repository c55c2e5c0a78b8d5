/*
 * Final-consumer indicator, where Normal = 0 is the default and ConsumidorFinal = 1.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoIndicadorConsumidorFinalNf : ushort
    {
        Normal = 0,
        ConsumidorFinal = 1,
    }
}
