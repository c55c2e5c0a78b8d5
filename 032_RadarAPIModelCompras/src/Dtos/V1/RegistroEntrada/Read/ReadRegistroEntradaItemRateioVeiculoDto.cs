/*
 * Read record carrying a TipoOperacaoVeiculoDto plus two strings, which stay null unless set
 * because nothing initializes or checks them.
 */
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemRateioVeiculoDto
    {
        public TipoOperacaoVeiculoDto TipoOperacao { get; set; }
        public string IdCliente { get; set; }
        public string Chassi { get; set; }
    }
}
