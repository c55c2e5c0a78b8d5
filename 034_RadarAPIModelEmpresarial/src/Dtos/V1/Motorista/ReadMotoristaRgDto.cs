/*
 * Record holding a driver's RG details, nested as ReadMotoristaDto.Rg.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Motorista
{
    public record ReadMotoristaRgDto
    {
        public string Numero { get; set; } = default!;

        /// <summary>
        /// For the DateOnly struct, default! gives DateOnly.MinValue, not null.
        /// </summary>
        public DateOnly DataExpedicao { get; set; } = default!;

        public string OrgaoEmissor { get; set; } = default!;
        public string IdUfEmissor { get; set; } = default!;
    }
}
