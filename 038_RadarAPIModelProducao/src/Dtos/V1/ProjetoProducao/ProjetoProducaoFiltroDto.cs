/*
 * Production project filter with an optional code and a situation.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.ProjetoProducao;

public record ProjetoProducaoFiltroDto : FiltroDtoBase
{
    public string? Codigo { get; set; }
    public TipoSituacaoProjetoProducaoDto Situacao { get; set; }

    #region CONSTRUTORES
    public ProjetoProducaoFiltroDto() : base() { }
    /// <summary>
    /// Replaces the record's synthesized copy constructor used by with-expressions, so every
    /// property added to this record must also be copied here by hand.
    /// </summary>
    protected ProjetoProducaoFiltroDto(ProjetoProducaoFiltroDto original) : base(original)
    {
        Codigo = original.Codigo;
        Situacao = original.Situacao;
    }
    #endregion
}
