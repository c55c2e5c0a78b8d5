/*
 * Mutable record for one rateio entry: quantity and value, nested Estoque, Historico and three
 * optional detail records, plus parallel classification Id and relationship list pairs for origem,
 * destino and filial destino.
 */
using System.Collections.Generic;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public record RegistroEntradaItemRateio
    {
        public double Quantidade { get; set; }

        public double Valor { get; set; }

        public RegistroEntradaItemRateioEstoque Estoque { get; set; }

        public string IdClassificacaoOrigem { get; set; }

        /// <summary>
        /// Record equality compares these lists by reference, so equal contents in distinct lists
        /// make two entries unequal.
        /// </summary>
        public List<RegistroEntradaRelacionamentoGerencial> RelacionamentosGerenciaisOrigem { get; set; }

        public string IdClassificacaoDestino { get; set; }

        public List<RegistroEntradaRelacionamentoGerencial> RelacionamentosGerenciaisDestino { get; set; }

        public string IdClassificacaoFilialDestino { get; set; }

        public List<RegistroEntradaRelacionamentoGerencial> RelacionamentosGerenciaisFilialDestino { get; set; }

        public HistoricoMovimentoModel Historico { get; set; }

        public string IdFilial { get; set; }

        public string IdRequisitante { get; set; }

        public string IdDepartamento { get; set; }

        /// <summary>
        /// Nothing here requires exactly one of Medicamento, Veiculo or Arma to be set.
        /// </summary>
        public RegistroEntradaItemRateioMedicamento Medicamento { get; set; }

        public RegistroEntradaItemRateioVeiculo Veiculo { get; set; }

        public RegistroEntradaItemRateioArma Arma { get; set; }
    }
}
