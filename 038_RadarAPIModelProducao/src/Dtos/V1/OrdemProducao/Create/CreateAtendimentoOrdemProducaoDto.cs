/*
 * Describes one demand a new production order serves: its type, optional order or need ids, and
 * the scheduled quantity.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Create;

public record CreateAtendimentoOrdemProducaoDto
{
    public TipoAtendimentoOrdemProducaoCreateDto Tipo { get; set; }

    public string? IdPedido { get; set; }

    public string? IdNecessidade { get; set; }

    [Required]
    public double QuantidadeProgramada { get; set; }
}
