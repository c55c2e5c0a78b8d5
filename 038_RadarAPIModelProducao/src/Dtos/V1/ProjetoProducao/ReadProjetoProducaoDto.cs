/*
 * Read model for a production project: its code and description with length limits, the group it
 * belongs to, and its current situation.
 */
using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.ProjetoProducao;

public record ReadProjetoProducaoDto : ReadDtoBase
{
    /// <summary>
    /// Limits checked by data-annotation validation: at most 10 characters for the code and 50 for
    /// the description.
    /// </summary>
    [MaxLength(10)]
    public string Codigo { get; set; } = null!;
    [MaxLength(50)]
    public string Descricao { get; set; } = null!;
    /// <summary>
    /// The group is referenced only by its identifier string.
    /// </summary>
    public string IdGrupo { get; set; } = null!;
    public TipoSituacaoProjetoProducaoDto Situacao { get; set; }

    #region CONSTRUTORES
    public ReadProjetoProducaoDto() : base() { }
    /// <summary>
    /// Copy constructor behind `with` clones; it must list every property.
    /// </summary>
    protected ReadProjetoProducaoDto(ReadProjetoProducaoDto original) : base(original)
    {
        Codigo = original.Codigo;
        Descricao = original.Descricao;
        IdGrupo = original.IdGrupo;
        Situacao = original.Situacao;
    }
    #endregion
}
