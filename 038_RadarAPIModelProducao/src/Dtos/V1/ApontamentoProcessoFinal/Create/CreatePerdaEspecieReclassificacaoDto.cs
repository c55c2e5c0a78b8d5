/*
 * Input for reclassifying lost goods into another product: a reason, the target product grid
 * entry, a destination location, the quantities on both sides, and an optional lot, volume and
 * notes.
 */
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

public record CreatePerdaEspecieReclassificacaoDto
{
    [Required] public string? IdMotivo { get; set; }
    [Required] public ProdutoGradeDto? ProdutoReclassificado { get; set; }
    [Required] public string? IdLocalDestino { get; set; }
    /// <summary>
    /// The origin and destination quantities are set independently and have no range validation, so
    /// zero or negative values pass model validation.
    /// </summary>
    public double QuantidadeOrigem { get; set; }
    public double QuantidadeDestino { get; set; }
    public CreatePerdaEspecieReclassificacaoLoteDto? Lote { get; set; }
    [MaxLength(35)] public string? Volume { get; set; }
    [MaxLength(1024)] public string? Observacoes { get; set; }
}
