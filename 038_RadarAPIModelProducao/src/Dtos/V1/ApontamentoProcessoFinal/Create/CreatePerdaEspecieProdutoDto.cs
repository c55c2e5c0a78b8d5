/*
 * Input for one product loss entry: a required reason id, a quantity with no range check, and
 * notes of up to 1024 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.ApontamentoProcessoFinal.Create;

public record CreatePerdaEspecieProdutoDto
{
    [Required] public string? IdMotivo { get; set; }
    public double Quantidade { get; set; }
    [MaxLength(1024)] public string? Observacoes { get; set; }
}
