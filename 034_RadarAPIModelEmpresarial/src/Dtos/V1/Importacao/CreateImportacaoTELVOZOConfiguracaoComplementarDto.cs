using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

/// <summary>
/// ClassificacaoInicial allows at most 32 characters; a flag left out of the request stays false,
/// so its check or behaviour stays off.
/// </summary>
public record CreateImportacaoTELVOZOConfiguracaoComplementarDto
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

    /// <summary>
    /// Não Permitir CNPJ inválido
    /// </summary>
    public bool NaoPermitirCNPJInvalido { get; set; }

    /// <summary>
    /// Lógica de Importação TELVOZO: Caso o CNPJ já esteja cadastrado:
    /// Atribuir novas características para todos os eventos do CNPJ
    /// </summary>
    public bool AtribuirNovasCaracteristicasParaTELVOZOJaCadastrado { get; set; }
}
