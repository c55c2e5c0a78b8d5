using AutoMapper;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Update;

/// <summary>
/// The default! initializer on DeducaoEmPercentual leaves it null, so when the field is omitted the
/// flag stays unset rather than becoming false.
/// </summary>
public record UpdateDeducoesBCINSSDto
{
    /// <summary>
    ///     Dedução da base calculo INSS
    /// </summary>
    [TamanhoCurrencyV4(10, 2), NumeroPositivo]
    public double? DeducaoBCINSS { get; set; }

    /// <summary>
    ///     Descrição
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    ///     Deducao em percentual
    /// </summary>
    public bool? DeducaoEmPercentual { get; set; } = default!;

    /// <summary>
    ///     Tipo de dedução da base de cálculo do INSS
    /// </summary>
    public TipoDeducaoBaseINSSDto? Tipo { get; set; }
}
