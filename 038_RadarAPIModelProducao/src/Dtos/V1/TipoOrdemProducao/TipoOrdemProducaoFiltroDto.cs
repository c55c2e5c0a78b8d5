/*
 * Filters production order types by an optional code and an active/inactive choice.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;

public record TipoOrdemProducaoFiltroDto : FiltroDtoBase
{
    public string? Codigo { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }

    #region CONSTRUTORES
    public TipoOrdemProducaoFiltroDto() : base() { }
    /// <summary>
    /// Copy constructor used by with-expressions; a property added to the record must be copied
    /// here, or copies lose its value.
    /// </summary>
    protected TipoOrdemProducaoFiltroDto(TipoOrdemProducaoFiltroDto original) : base(original)
    {
        Codigo = original.Codigo;
        Situacao = original.Situacao;
    }
    #endregion
}
