using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;

namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

/// <summary>
///     Dto de busca de Inscricoes legais
/// </summary>
public record ReadInscricoesLegaisDto
{
    /// <summary>
    ///     Tipo do ICMS
    /// </summary>
    public TipoICMSDto TipoICMS { get; set; }

    /// <summary>
    ///     Inscrição estadual do ICMS
    /// </summary>
    [MaxLength(11)]
    public string InscricaoEstadual { get; set; }

    /// <summary>
    ///     Categoria fiscal do ICMS
    /// </summary>
    public TipoCategoriaFiscalDto CategoriaFiscal { get; set; }

    /// <summary>
    ///     CNAE principal
    /// </summary>
    [MaxLength(7)]
    public string CNAEPrincipal { get; set; }

    /// <summary>
    ///     Inscrição municipal
    /// </summary>
    [MaxLength(20)]
    public string InscricaoMunicipal { get; set; }

    /// <summary>
    ///     Código da atividade municipal
    /// </summary>
    [MaxLength(10)]
    public string CodigoAtividadeMunicipal { get; set; }

    /// <summary>
    ///     Registro Suframa
    /// </summary>
    [MaxLength(10)]
    public string RegistroSuframa { get; set; }
}
