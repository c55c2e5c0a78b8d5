/*
 * Mutable record for one allocation of an order item, carrying quantity, value, several identifier
 * strings, a movement history and nested managerial relationships.
 */
using System.Collections.Generic;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dados.OrdemCompra;

public record RateioItemOrdemCompra
{
    public double Quantidade { get; set; }
    public double Valor { get; set; }
    public string IdClassificacao { get; set; }
    public HistoricoMovimentoModel Historico { get; set; }
    public string IdRequisitante { get; set; }
    public string IdDepartamento { get; set; }
    /// <summary>
    /// Null until assigned, since nothing here creates the list.
    /// </summary>
    public List<RelacionamentoGerencialOrdemCompra> RelacionamentosGerenciais { get; set; }
}
