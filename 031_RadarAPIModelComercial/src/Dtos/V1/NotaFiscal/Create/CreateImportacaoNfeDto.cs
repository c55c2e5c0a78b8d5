#nullable enable

using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Representa o corpo da requisição para requisitar a importação de NF-e
/// </summary>
public record CreateImportacaoNfeDto
{
    /// <summary>
    /// Id da filial que será referenciada dentro da NF
    /// </summary>
    public string? IdFilial { get; set; }

    /// <summary>
    /// Id do tipo documento a ser utilizado pela NF
    /// </summary>
    public string? IdDocumento { get; set; }

    /// <summary>
    /// Id do plano contábil a ser utilizado na NF
    /// </summary>
    public string? IdPlanoContabil { get; set; }

    /// <summary>
    /// Relacionamentos gerenciais a serem efetivados sob a NF inteira.
    /// </summary>
    public List<CreateImportacaoNfeRelacionamentoGerencialDto>? RelacionamentosGerenciais { get; set; }

    /// <summary>
    /// ID do local de armazenagem
    /// </summary>
    public string? IdLocalArmazenagem { get; set; }

    /// <summary>
    /// XMLs a serem importados.
    /// </summary>
    public List<CreateImportacaoNfeXmlDto> Xmls { get; set; }
}
