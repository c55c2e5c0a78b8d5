using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoProcesso.Read
{
    /// <summary>
    /// Dto de filtro de Acompanhamento do Pedido Processo
    /// </summary>
    public record AcompanhamentoPedidoProcessoFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Código de filtro
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição de filtro
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Situação
        /// </summary>
        public FiltroAtivoInativoDto Situacao { get; set; }
    }
}
