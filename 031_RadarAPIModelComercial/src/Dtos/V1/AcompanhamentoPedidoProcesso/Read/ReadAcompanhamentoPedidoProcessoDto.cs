using Radar.API.Model.Core.Dto;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoProcesso.Read
{
    /// <summary>
    /// Dto de consulta de Acompanhamento do Pedido Processo
    /// </summary>
    public record ReadAcompanhamentoPedidoProcessoDto : ReadDtoBase
    {
        /// <summary>
        /// Código
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Inativo
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Situações
        /// </summary>
        public List<ReadAcompanhamentoPedidoProcessoSituacaoDto> Situacoes { get; set; }
    }
}
