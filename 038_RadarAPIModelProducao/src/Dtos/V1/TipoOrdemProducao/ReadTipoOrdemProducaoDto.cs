/*
 * Production order type as returned to clients.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;

public record ReadTipoOrdemProducaoDto : ReadDtoBase
{
    /// <summary>
    /// null! only silences nullable warnings; the strings still start null until the mapper or a
    /// caller sets them.
    /// </summary>
    public string Codigo { get; set; } = null!;
    public string Descricao { get; set; } = null!;
    public bool Inativo { get; set; }

    #region CONSTRUTORES
    public ReadTipoOrdemProducaoDto() : base() { }
    protected ReadTipoOrdemProducaoDto(ReadTipoOrdemProducaoDto original) : base(original)
    {
        Codigo = original.Codigo;
        Descricao = original.Descricao;
        Inativo = original.Inativo;
    }
    #endregion
}
