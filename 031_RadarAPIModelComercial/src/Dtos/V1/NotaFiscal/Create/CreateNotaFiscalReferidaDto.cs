/*
 * Request data pointing to another invoice by its access key, with an optional access-key module.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;
using System.ComponentModel.DataAnnotations;

public record CreateNotaFiscalReferidaDto
{
    public CreateModuloChaveAcessoNFOrigemDto? ModuloChaveAcesso { get; set; }

    /// <summary>
    /// Required rejects null or blank values, and the pattern then requires exactly 44 ASCII
    /// digits, so 43 digits or any letter fails.
    /// </summary>
    [Required]
    [RegularExpression("^[0-9]{44}$", ErrorMessage = "A chave de acesso deve conter exatamente 44 dígitos numéricos.")]
    public string ChaveAcesso { get; set; }
}
