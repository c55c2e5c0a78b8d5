/*
 * Holds the input for one Rateio line of a RegistroEntrada item being created: Quantidade and
 * Valor, an optional Estoque part, origin and destination classifications with their relationship
 * lists, a Historico, owner ids, and optional Medicamento, Veiculo and Arma parts. No validation
 * attributes are declared on this record.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create
{
    public record CreateRegistroEntradaItemRateioDto
    {
        public double Quantidade { get; set; }
        public double Valor { get; set; }
        public CreateRegistroEntradaItemRateioEstoqueDto Estoque { get; set; }
        public string IdClassificacaoOrigem { get; set; }
        /// <summary>
        /// Nothing here initializes the lists, so any list left out of the input stays null. Record
        /// equality compares these lists by reference, not by their contents.
        /// </summary>
        public List<CreateRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisOrigem { get; set; }
        public string IdClassificacaoDestino { get; set; }
        public List<CreateRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisDestino { get; set; }
        public List<CreateRegistroEntradaRelacionamentoGerencialDto> RelacionamentosGerenciaisFilialDestino { get; set; }
        public CreateHistoricoMovimentoDto Historico { get; set; }
        public string IdFilial { get; set; }
        public string IdRequisitante { get; set; }
        public string IdDepartamento { get; set; }
        public CreateRegistroEntradaItemRateioMedicamentoDto Medicamento { get; set; }
        public CreateRegistroEntradaItemRateioVeiculoDto Veiculo { get; set; }
        public CreateRegistroEntradaItemRateioArmaDto Arma { get; set; }
    }
}
