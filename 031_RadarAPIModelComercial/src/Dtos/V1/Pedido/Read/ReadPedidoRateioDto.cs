/*
 * Describes one rateio share of a pedido: filial and classificação ids, a quantity and a value,
 * plus nested gerencial relationship groups.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoRateioDto
    {
        public string IdFilial { get; set; }

        public string IdClassificacao { get; set; }

        public double Quantidade { get; set; }

        public double Valor { get; set; }

        /// <summary>
        /// Null unless assigned.
        /// </summary>
        public List<ReadPedidoRelacionamentoGerencialDto> RelacionamentosGerenciais { get; set; }
    }
}
