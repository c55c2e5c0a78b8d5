/*
 * Holds a product grid's optional free-text fields: three extra fields capped at sixty characters
 * and notes capped at five hundred.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoGradesInformacoesExtrasDto
{
    [MaxLength(60)]
    public string? InformacoesExtra1 { get; set; }
    [MaxLength(60)] 
    public string? InformacoesExtra2 { get; set; }
    [MaxLength(60)]
    public string? InformacoesExtra3 { get; set; }
    [MaxLength(500)]
    public string? Observacoes { get; set; }
}
