/*
 * Describes the request body for creating a client. It inherits from CreateRalviRiaDtoBase and
 * adds data-annotation limits that DataAnnotations validation enforces when it runs. Nested DTOs
 * carry addresses, contacts and grouped extra, registration, legal and financial details.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Create;

public record CreateClienteDto : CreateRalviRiaDtoBase
{
    [MaxLength(10)]
    public string? Codigo { get; set; }

    [MaxLength(19)]
    public string? CpfCnpj { get; set; }

    /// <summary>
    /// TipoPessoa is a non-nullable enum, so Required never fails here: a missing value binds to
    /// the enum's zero value.
    /// </summary>
    [Required]
    public TipoPessoaDto TipoPessoa { get; set; }

    [MaxLength(28)]
    public string? ClassificacaoParalela { get; set; }

    [MaxLength(28)]
    public string? Classificacao { get; set; }

    /// <summary>
    /// default! only silences the compiler's null warning; the value stays null until set, and
    /// Required then rejects null or empty text.
    /// </summary>
    [Required, MaxLength(80)]
    public string RazaoSocial { get; set; } = default!;

    [MaxLength(50)]
    public string? NomeFantasia { get; set; }

    public string? IdEmpresaGrupo { get; set; }

    [MaxLength(30)]
    public string? Contato { get; set; }

    [MaxLength(1000)]
    public string? Email { get; set; }

    [MaxLength(64)]
    public string? Homepage { get; set; }

    /// <summary>
    /// Inativo, VendaBloqueada and the date below are value types, so an omitted field reads as
    /// false or DateOnly.MinValue, not as absent.
    /// </summary>
    public bool Inativo { get; set; } = default;

    public DateOnly AtivoInativoDesde { get; set; } = default;

    public bool VendaBloqueada { get; set; } = default;

    public CaracteristicasDto[]? Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }

    public string? IdCategoria2 { get; set; }

    public string? IdCategoria3 { get; set; }

    public List<CreateEnderecoDto>? Enderecos { get; set; }

    public CreateInformacoesExtrasDto? InformacoesExtras { get; set; }

    public CreateClienteInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

    public CreateInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

    public CreateInscricoesLegaisDto? InscricoesLegais { get; set; }

    public CreateClienteInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

    public CreateDetalhesDto? Detalhes { get; set; }

    public List<CreateContatoDto>? Contatos { get; set; }

}
