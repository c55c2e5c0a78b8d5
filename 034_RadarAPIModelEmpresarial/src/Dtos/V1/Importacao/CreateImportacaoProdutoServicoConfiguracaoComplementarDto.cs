using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

/// <summary>
/// Same limits as TELVOZO: at most 32 characters, and auto-increment stays off unless sent true.
/// </summary>
public record CreateImportacaoProdutoServicoConfiguracaoComplementarDto
{
    /// <summary>
    /// Classificação inicial
    /// </summary>
    [MaxLength(32)]
    public string? ClassificacaoInicial { get; set; }

    /// <summary>
    /// AutoIncrementarClassificacao
    /// </summary>
    public bool AutoIncrementarClassificacao { get; set; }
}
