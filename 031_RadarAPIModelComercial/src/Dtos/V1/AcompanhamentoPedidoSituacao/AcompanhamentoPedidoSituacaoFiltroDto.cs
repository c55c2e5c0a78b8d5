using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoSituacao
{
    /// <summary>
    /// Dto de filtro de Acompanhamento do Pedido Situacao
    /// </summary>
	public record AcompanhamentoPedidoSituacaoFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Código de filtro
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição de filtro
        /// </summary>
        public string Descricao { get; set; }
    }
}
