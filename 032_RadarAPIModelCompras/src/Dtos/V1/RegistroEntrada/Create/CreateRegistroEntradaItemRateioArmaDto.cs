using System.ComponentModel.DataAnnotations;

using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Create;

/// <summary>
/// Objeto para a criação de um/a armamento do/a item do/a registro entrada
/// </summary>
public record CreateRegistroEntradaItemRateioArmaDto
{
    /// <summary>
    /// Tipo de arma de fogo
    /// </summary>
    public TipoArmaDeFogoDto Tipo { get; set; }

    /// <summary>
    /// Número de série
    /// </summary>
    [MaxLength(20)]
    public string Serie { get; set; }

    /// <summary>
    /// Número do cano
    /// </summary>
    [MaxLength(20)]
    public string Cano { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    [MaxLength(256)]
    public string Descricao { get; set; }

}
