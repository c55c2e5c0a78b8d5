#nullable enable

using Radar.API.Model.Validations;

using System.Text.Json.Serialization;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Relacionamento gerencial na NF-e.
/// </summary>
public record CreateImportacaoNfeGerencialDto
{
    /// <summary>
    /// ID da conta para efetivar o relacionamento gerencial.
    /// </summary>
    public string? IdConta { get; set; }

    /// <summary>
    /// Percentual do relacionamento gerencial. Deve somar 100 no total de todos relacionamentos gerenciais dentro de uma NF-e.
    /// </summary>
    [TamanhoCurrencyV4(3, 2)]
    [NumeroPositivo]
    public decimal Percentual { get; set; }
}
