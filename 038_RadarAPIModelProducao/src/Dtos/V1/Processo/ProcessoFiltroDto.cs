/*
 * Filter criteria for querying processes, adding an optional code and an active/inactive situation
 * to the filters inherited from the base.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;

namespace Radar.API.Model.Producao.Dtos.V1.Processo;

public record ProcessoFiltroDto : FiltroDtoBase
{
    public string? Codigo { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }

    #region CONSTRUTORES
    public ProcessoFiltroDto() : base() { }
    /// <summary>
    /// Used by record cloning and `with` expressions, so any property added here must also be
    /// copied.
    /// </summary>
    protected ProcessoFiltroDto(ProcessoFiltroDto original) : base(original)
    {
        Codigo = original.Codigo;
        Situacao = original.Situacao;
    }
    #endregion
}
