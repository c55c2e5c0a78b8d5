using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.AcompanhamentoPedidoProcesso.Read
{
    /// <summary>
    /// Dto de consulta de Acompanhamento do Pedido Processo Situação
    /// </summary>
    public record ReadAcompanhamentoPedidoProcessoSituacaoDto
    {
        /// <summary>
        /// Identificador da Situação
        /// </summary>
        public string IdSituacao { get; set; }

        /// <summary>
        /// Identificador da Informação Complementar
        /// </summary>
        public string IdInformacaoComplementar { get; set; }

        /// <summary>
        /// Prazo para apontamento
        /// </summary>
        public double PrazoApontamento { get; set; }

        /// <summary>
        /// Prazo em percentual
        /// </summary>
        public bool PrazoEmPercentual { get; set; }

        /// <summary>
        /// Final
        /// </summary>
        public bool Final { get; set; }

        /// <summary>
        /// Identificadores das situações predecessoras
        /// </summary>
        public List<string> IdPredecessores { get; set; }
    }
}
