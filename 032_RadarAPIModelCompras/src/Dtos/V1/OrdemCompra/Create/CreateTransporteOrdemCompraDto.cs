using Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Create
{
    /// <summary>
    /// Create Transporte Ordem Compra
    /// </summary>
    public record CreateTransporteOrdemCompraDto
    {
        /// <summary>
        /// Id da Pessoa que será dono do Transporte Ordem Compra
        /// </summary>
        public string? IdTransportadora { get; set; }

        /// <summary>
        /// FretePorConta que será dono do Transporte Ordem Compra
        /// </summary>
        [Required]
        public TipoFretePorContaOrdemCompraDto FretePorConta { get; set; }
    }
}
