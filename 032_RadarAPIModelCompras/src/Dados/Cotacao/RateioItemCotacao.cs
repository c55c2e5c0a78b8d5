/*
 * Assigns part of an item's quantity to classification, requester and department ids. Each split
 * also carries a history record and optional nested groups of management allocations.
 */
using Radar.API.Model.Dados.HistoricoMovimento;
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.Cotacao
{
    public class RateioItemCotacao
    {
        public double Quantidade { get; set; }
        public string? IdClassificacao { get; set; }
        public string? IdRequisitante { get; set; }
        public string? IdDepartamento { get; set; }
        public HistoricoMovimentoModel Historico { get; set; } = default!;
        public List<RelacionamentoGerencialItemCotacao>? RelacionamentosGerenciais { get; set; }
    }
}
