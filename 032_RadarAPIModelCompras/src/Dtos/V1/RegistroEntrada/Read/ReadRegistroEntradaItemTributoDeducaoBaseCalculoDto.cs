/*
 * Read record combining a TipoDeducaoINSSDto, a description and two doubles. Percentual and Valor
 * are set independently, and neither is computed from the other.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemTributoDeducaoBaseCalculoDto
    {
        public TipoDeducaoINSSDto DeducaoInss { get; set; }
        public string Descricao { get; set; }
        public double Percentual { get; set; }
        public double Valor { get; set; }
    }
}
