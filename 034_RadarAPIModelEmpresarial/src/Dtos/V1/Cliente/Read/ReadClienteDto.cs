/*
 * Carries a client for reading: its identification, status flags, category ids, and nested
 * address, registration, detail, financial, extra-info, contact and Labuta data. The MaxLength
 * attributes only take effect when a DataAnnotations validator, or a framework that runs one,
 * checks the object; assigning a longer string is not blocked.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;

/// <summary>
/// As a record it gets value equality, but the array and list members compare by reference, so two
/// instances holding equal contents in separate collections are not equal.
/// </summary>
public record ReadClienteDto : ReadDtoBaseRalviRia
{
    [MaxLength(10)] public string? Codigo { get; set; }

    [MaxLength(18)] public string? CpfCnpj { get; set; }

    public TipoPessoaDto TipoPessoa { get; set; }

    [MaxLength(28)] public string? ClassificacaoParalela { get; set; }

    [MaxLength(28)] public string? Classificacao { get; set; }

    [MaxLength(80)] public string? RazaoSocial { get; set; }

    [MaxLength(50)] public string? NomeFantasia { get; set; }

    public string? IdEmpresaGrupo { get; set; }

    [MaxLength(30)] public string? Contato { get; set; }

    [MaxLength(1000)] public string? Email { get; set; }

    [MaxLength(64)] public string? Homepage { get; set; }

    public bool Inativo { get; set; }

    /// <summary>
    /// DateOnly is a value type, so when not set it holds default(DateOnly) rather than null.
    /// </summary>
    public DateOnly AtivoInativoDesde { get; set; }

    public bool VendaBloqueada { get; set; }

    public CaracteristicasDto[] Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }

    public string? IdCategoria2 { get; set; }

    public string? IdCategoria3 { get; set; }

    public List<ReadEnderecoDto> Enderecos { get; set; }

    public ReadInscricoesLegaisDto? InscricoesLegais { get; set; }

    public ReadInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

    public ReadDetalhesDto? Detalhes { get; set; }

    public ReadClienteInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

    public ReadInformacoesExtrasDto? InformacoesExtras { get; set; }

    public ReadClienteInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

    public List<ReadContatoDto>? Contatos { get; set; }

    public List<ReadLabutaDto>? Labutas { get; set; }
}
