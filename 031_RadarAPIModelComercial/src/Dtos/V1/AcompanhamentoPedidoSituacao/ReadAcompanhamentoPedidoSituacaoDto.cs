using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoSituacao
{
    /// <summary>
    /// Dto de consulta de Acompanhamento do Pedido Situacao
    /// </summary>
    public record ReadAcompanhamentoPedidoSituacaoDto : ReadDtoBase
    {
        /// <summary>
        /// Código
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição
        /// </summary>
        public string Descricao { get; set; }
    }
}
