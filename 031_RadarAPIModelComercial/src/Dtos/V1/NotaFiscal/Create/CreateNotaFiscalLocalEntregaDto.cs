/*
 * Describes the delivery location in a fiscal note request, constrained only through
 * data-annotation attributes for length, digit pattern and numeric range.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;

/// <summary>
/// Criar nova nota fiscal local de entrega request.
/// </summary>
public record CreateNotaFiscalLocalEntregaDto
{
    public TipoPessoaDto TipoPessoa { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings; with no Required attribute, an
    /// omitted value stays null.
    /// </summary>
    public string CpfCnpj { get; set; } = null!;
    public string? InscricaoEstadual { get; set; }
    [MaxLength(60)] public string Nome { get; set; } = null!;
    /// <summary>
    /// The pattern ^\d*$ admits digits only, so "01310100" passes and "01310-100" fails.
    /// </summary>
    [MaxLength(10), RegularExpression(@"^\d*$", ErrorMessage = "Somente caracteres numéricos são permitidos.")] public string Cep { get; set; } = null!;
    [MaxLength(60)] public string Logradouro { get; set; } = null!;
    public bool SemNumero { get; set; }
    /// <summary>
    /// Same digits-only rule as Cep; RegularExpression treats null or empty as valid.
    /// </summary>
    [MaxLength(60), RegularExpression(@"^\d*$", ErrorMessage = "Somente caracteres numéricos são permitidos.")] public string? Numero { get; set; }
    [MaxLength(60)] public string? Complemento { get; set; }
    [MaxLength(60)] public string? Bairro { get; set; }
    [Range(0, 99999)] public int? Ddd { get; set; }
    /// <summary>
    /// Being non-nullable, an omitted Telefone becomes 0, which the range accepts.
    /// </summary>
    [Range(0, 999999999)] public int Telefone { get; set; }
    public string IdMunicipio { get; set; } = null!;
    [MaxLength(60)] public string? Email { get; set; }
    [MaxLength(2000)] public string? Observacoes { get; set; }
}
