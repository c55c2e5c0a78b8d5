/*
 * One entry in a state's creation request, pairing a branch identifier with its ICMS purchase and
 * sale rates.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Estado
{
    public record class CreateEstadoAliquotaDto
    {
        public string IdFilial { get; set; } = null!;
        public double ICMSCompra { get; set; }
        public double ICMSVenda { get; set; }
    }
}
