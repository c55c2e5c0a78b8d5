/*
 * Record that returns a product unit of measure and adds its own fields to ReadDtoBase. MaxLength
 * marks text limits for validators.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.UnidadeMedida.Produto;
public record ReadUnidadeMedidaProdutoDto : ReadDtoBase
{
    #region Propriedades

    [MaxLength(10)]
    public string? Abreviatura { get; set; }

    [MaxLength(40)]
    public string? Descricao { get; set; }

    /// <summary>
    /// These fields are unsigned, so negative values cannot be stored.
    /// </summary>
    public uint CodigoIN359 { get; set; }

    public UnidadeMedidaProdutoGrandezaDto Grandeza { get; set; }

    public uint Unidade { get; set; }

    public UnidadeMedidaTipoDto Tipo { get; set; }

    public bool Inativo { get; set; }


    #endregion

}
