/*
 * Read model for a process, adding code, description and an inactive flag to the inherited read
 * fields.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.Processo;

public record ReadProcessoDto : ReadDtoBase
{
    /// <summary>
    /// Initialised with null! so it counts as non-nullable while being filled after construction.
    /// </summary>
    public string Codigo { get; set; } = null!;
    public string Descricao { get; set; } = null!;
    public bool Inativo { get; set; }

    #region CONSTRUTORES
    public ReadProcessoDto() : base() { }
    /// <summary>
    /// Copies every own property so `with` clones keep them.
    /// </summary>
    protected ReadProcessoDto(ReadProcessoDto original) : base(original)
    {
        Codigo = original.Codigo;
        Descricao = original.Descricao;
        Inativo = original.Inativo;
    }
    #endregion
}
