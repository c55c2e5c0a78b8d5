using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Faixa;

/// <summary>
/// Dados que devem ser informados para realizar um filtro em faixa.
/// </summary>
public record FaixaFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código.
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Faixa.
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Situação.
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }
}
