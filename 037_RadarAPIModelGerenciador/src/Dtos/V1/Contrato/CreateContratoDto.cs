/*
 * Holds the input for creating a contract: top-level contract fields checked by DataAnnotations
 * attributes, plus optional nested create DTOs for billing, additional items, other information,
 * commissions, products, service, installments and equipment.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Create;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato;

public record CreateContratoDto : CreateRalviRiaDtoBase
{
    /// <summary>
    /// MaxLength accepts null, so Codigo may be left out; a 9-character value fails the check.
    /// </summary>
    [MaxLength(8)]
    public string? Codigo { get; set; }

    /// <summary>
    /// Required rejects null, empty or whitespace-only strings by default, and MaxLength(50) then
    /// caps the length, so a 51-character number fails.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string? Numero { get; set; }
    public string? IdFilial { get; set; }
    public TipoContratoDto TipoContrato { get; set; }

    [MaxLength(50)]
    public string? Aditivo { get; set; }
    [MaxLength(50)]
    public string? ContratoOriginal { get; set; }

    [Required]
    public string? IdCliente { get; set; }
    public string? IdCliente2 { get; set; }

    [Required]
    [MaxLength(1000)]
    public string? Descricao { get; set; }

    /// <summary>
    /// Valor is a non-nullable double, so Required never sees it as missing; an omitted value
    /// arrives as 0 and still passes.
    /// </summary>
    [Required]
    public double Valor { get; set; }

    [Required]
    public TipoFaturamentoDto TipoFaturamento { get; set; }
    public bool FaturamentoAutomatico { get; set; }

    [Required]
    public TipoIndexadorDto TipoIndexador { get; set; }
    public string? IdIndice { get; set; }

    [Required]
    public TipoReajusteDto TipoReajuste { get; set; }

    [Required]
    public DateOnly DataContratoInicial { get; set; }

    [Required]
    public DateOnly DataContratoFinal { get; set; }
    public bool RenovacaoAutomatica { get; set; }

    [Required]
    public TipoSituacaoDto TipoSituacao { get; set; }

    /// <summary>
    /// When omitted, these non-nullable dates hold the DateOnly default, 0001-01-01, rather than
    /// null.
    /// </summary>
    public DateOnly DataConcluido { get; set; }

    public DateOnly DataCancelado { get; set; }

    public DateOnly DataInativo { get; set; }

    public bool FaturarAte { get; set; }
    public DateOnly DataFaturarAte { get; set; }

    public string? IdUsuario { get; set; }

    public DateOnly DataAssinatura { get; set; }

    public CreateFaturamentoContratoDto? Faturamento { get; set; }

    /// <summary>
    /// Lists and nested objects stay null when the client sends none, so consumers must check for
    /// null before iterating or reading them.
    /// </summary>
    public List<CreateAdicionalContratoDto>? Adicional { get; set; } = null;

    public CreateOutrasInformacoesContratoDto? OutrasInformacoes { get; set; }

    public List<CreateComissaoContratoDto>? Comissoes { get; set; } = null;

    public List<CreateProdutoContratoDto>? Produtos { get; set; } = null;

    public CreateServicoContratoDto? Servico { get; set; } = null;

    public CreateParcelamentoContratoDto? Parcelamento { get; set; }

    public List<CreateEquipamentoContratoDto>? Equipamentos { get; set; } = null;
}
