/*
 * Read-side record for one item split of a purchase order, holding quantity, value, ids, a history
 * record and an array of nested management relationships.
 */
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record ReadRateioItemOrdemCompraDto
{
    public double Quantidade { get; set; }
    public double Valor { get; set; }
    public string IdClassificacao { get; set; }
    public ReadHistoricoMovimentoDto Historico { get; set; }
    public string IdRequisitante { get; set; }
    public string IdDepartamento { get; set; }
    /// <summary>
    /// Stays null unless assigned, and record equality compares this array by reference.
    /// </summary>
    public ReadRelacionamentoGerencialOrdemCompraDto[] RelacionamentosGerenciais { get; set; }
}
