/*
 * Holds one packaging entry of a logistics unit, with flags for whether it applies to purchases,
 * sales or both.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeLogistica
{
    public record ReadItemUnidadeLogisticaDto
    {
        public ushort IndicadorUnidadeLogistica { get; set; }
        public double Quantidade { get; set; }
        public string IdEmbalagem { get; set; }
        public bool Compra { get; set; }
        public bool Venda { get; set; }
    }
}
