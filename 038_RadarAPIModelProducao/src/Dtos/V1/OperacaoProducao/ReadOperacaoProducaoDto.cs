/*
 * Describes a production operation as it is read back: its code, name, detail, type, two
 * appointment-visibility flags and an inactive flag.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.OperacaoProducao;

public record ReadOperacaoProducaoDto : ReadDtoBase
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public string? Detalhe { get; set; }
    public TipoOperacaoProducaoDto Tipo { get; set; }
    /// <summary>
    /// Separate flags control appointment visibility for production orders and for resources.
    /// </summary>
    public bool VisualizarApontamentosOrdensProducao { get; set; }
    public bool VisualizarApontamentosRecurso { get; set; }
    public bool Inativo { get; set; }
}
