/*
 * Read model for one product line within a trial. It holds the item, the product generated,
 * quantity and unit, time, total and unit cost, a technical-sheet flag and an optional origin
 * trial id.
 */
namespace Radar.API.Model.Producao.Dtos.V1.EnsaioProduto.Read;

public record ReadProdutoEnsaioProdutoDto
{
    public string? IdItem { get; set; }
    public string? NomeItem { get; set; }
    public string? IdProdutoGerado { get; set; }    
    public double Quantidade { get; set; }
    public string? IdUnidadeMedida { get; set; }
    /// <summary>
    /// The time is held in minutes.
    /// </summary>
    public decimal TempoMinutos { get; set; }
    public double CustoTotal { get; set; }
    public decimal CustoUnitario { get; set; }
    /// <summary>
    /// Defaults to false unless set.
    /// </summary>
    public bool GeradaFichaTecnica { get; set; }
    public string? IdEnsaioOrigem { get; set; }
}
