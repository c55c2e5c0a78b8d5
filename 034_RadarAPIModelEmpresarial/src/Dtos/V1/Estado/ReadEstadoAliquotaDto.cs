/*
 * One branch's ICMS purchase and sale rates for a state when read, with the same fields as the
 * create entry.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public record class ReadEstadoAliquotaDto
    {
        public string IdFilial { get; set; } = null!;
        public double ICMSCompra { get; set; }
        public double ICMSVenda { get; set; }
    }
}
