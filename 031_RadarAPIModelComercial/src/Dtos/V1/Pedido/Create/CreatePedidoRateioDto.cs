/*
 * Nested request shape: each CreatePedidoRateioDto pairs IdFilial and IdClassificacao with a
 * Quantidade and Valor, plus a list of entries that each hold a list of CreatePedidoGerencialDto.
 */
using Radar.API.Model.Validations;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Create
{
    public class CreatePedidoRateioDto
    {
        public string IdFilial { get; set; }
        public string IdClassificacao { get; set; }
        /// <summary>
        /// Uses arguments 14, 4 here, unlike the 14, 2 on the totals DTOs.
        /// </summary>
        [TamanhoCurrencyV4(14, 4), NumeroPositivo]
        public double Quantidade { get; set; }
        [TamanhoCurrencyV4(14, 4), NumeroPositivo]
        public double Valor { get; set; }
        public List<CreatePedidoRelacionamentoGerencialDto> RelacionamentosGerenciais { get; set; }
    }

    public class CreatePedidoRelacionamentoGerencialDto
    {
        public List<CreatePedidoGerencialDto> Gerenciais { get; set; }
    }
}
