/*
 * Request records for creating a carrier, validated through data annotations. The top-level record
 * extends CreateRalviRiaDtoBase and nests optional address, contact, extra-info, registration and
 * financial sub-records. Only the nested records declared here are specific to carriers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Create;

public record CreateTransportadoraDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// MaxLength treats null as valid, so each optional text field is length-checked only when a
    /// value is sent.
    /// </summary>
    [MaxLength(10)]
    public string? Codigo { get; set; }

    [MaxLength(19)]
    public string? CpfCnpj { get; set; }

    /// <summary>
    /// The enum is not nullable, so an omitted value arrives as the enum default and still
    /// satisfies Required.
    /// </summary>
    [Required]
    public TipoPessoaDto TipoPessoa { get; set; }

    [MaxLength(28)]
    public string? ClassificacaoParalela { get; set; }

    [MaxLength(28)]
    public string? Classificacao { get; set; }

    /// <summary>
    /// Required rejects null, empty and whitespace-only text by default, so the name must have
    /// visible content of at most 80 characters.
    /// </summary>
    [Required, MaxLength(80)]
    public string RazaoSocial { get; set; }

    [MaxLength(50)]
    public string? NomeFantasia { get; set; }

    public string? IdEmpresaGrupo { get; set; }

    /// <summary>
    /// Nome do contato 
    /// </summary>
    [MaxLength(30)]
    public string? Contato { get; set; }

    [MaxLength(1000)]
    public string? Email { get; set; }

    [MaxLength(64)]
    public string? Homepage { get; set; }

    /// <summary>
    /// Defaults to false, so a carrier created without this field starts active.
    /// </summary>
    public bool Inativo { get; set; } = false;

    public DateOnly? AtivoInativoDesde { get; set; }

    public CaracteristicasDto[]? Caracteristicas { get; set; }

    public string? IdCategoria1 { get; set; }

    public string? IdCategoria2 { get; set; }

    public string? IdCategoria3 { get; set; }

    public List<CreateEnderecoDto>? Enderecos { get; set; }

    public CreateInformacoesExtrasDto? InformacoesExtras { get; set; }

    public CreateTransportadoraInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

    public CreateInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

    public CreateInscricoesLegaisDto? InscricoesLegais { get; set; }

    public CreateTransportadoraInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

    public List<CreateContatoDto>? Contatos { get; set; }
}


/// <summary>
/// Holds references to related records as plain string identifiers, and each one is optional.
/// </summary>
public record CreateTransportadoraInformacoesExtras2Dto
{
    public string? IdClassificacao { get; set; }

    public string? IdCondicaoPagamento { get; set; }

    public string? IdFormaPagamento { get; set; }

    public string? IdTipoCobranca { get; set; }

    public string? IdTabelaPrecoProduto { get; set; }

    public string? IdTabelaPrecoServico { get; set; }
}

public record CreateTransportadoraInformacoesFinanceirasDto
{
    /// <summary>
    /// Both members are value types, so an omitted discount arrives as 0 with the enum's default
    /// type.
    /// </summary>
    public decimal DescontoFinanceiro { get; set; }

    public TipoDescontoDto TipoDescontoFinanceiro { get; set; }
}
