/*
 * Carries a contract as returned by the read side of the API: scalar fields such as identifiers,
 * value, dates, status flags and enum-typed options, plus nested billing, additional, installment,
 * commission, equipment, product and service sections, each with its own read record.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Adicional.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Comissao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.OutrasInformacoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Parcelamento.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Produtos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato;

/// <summary>
/// As a record it has value-based equality, but the List members compare by reference, so two
/// instances with equal list contents in separate lists are not equal.
/// </summary>
public record ReadContratoDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// MaxLength only takes effect when DataAnnotations validation runs; it does not truncate the
    /// value.
    /// </summary>
    [MaxLength(8)]
    public string Codigo { get; set; }  = default!;

    [MaxLength(50)]
    public string Numero { get; set; } = default!;
    public string IdFilial { get; set; } = default!;
    public TipoContratoDto TipoContrato { get; set; }

    [MaxLength(50)]
    public string Aditivo { get; set; } = default!;

    [MaxLength(50)]
    public string ContratoOriginal { get; set; } = default!;
    public string IdCliente { get; set; } = default!;
    public string IdCliente2 { get; set; } = default!;

    [MaxLength(1000)]
    public string Descricao { get; set; } = default!;
    public double Valor { get; set; }
    public TipoFaturamentoDto TipoFaturamento { get; set; }
    public bool FaturamentoAutomatico { get; set; }
    public TipoIndexadorDto TipoIndexador { get; set; }
    public string IdIndice { get; set; } = default!;
    public TipoReajusteDto TipoReajuste { get; set; }
    public DateOnly DataContratoInicial { get; set; }
    public DateOnly DataContratoFinal { get; set; }
    public bool RenovacaoAutomatica { get; set; }
    public TipoSituacaoDto TipoSituacao { get; set; }
    /// <summary>
    /// Non-nullable DateOnly, so an unset date holds default(DateOnly) rather than null, and
    /// callers can only tell it is unset by comparing against that default.
    /// </summary>
    public DateOnly DataConcluido { get; set; }
    public DateOnly DataCancelado { get; set; }
    public DateOnly DataInativo { get; set; }
    public bool FaturarAte { get; set; }
    public DateOnly DataFaturarAte { get; set; }
    public string IdUsuario { get; set; } = default!;
    public DateOnly DataAssinatura { get; set; }
    public ReadFaturamentoContratoDto Faturamento { get; set; } = default!;
    public List<ReadAdicionalContratoDto> Adicional { get; set; } = default!;
    public ReadOutrasInformacoesContratoDto OutrasInformacoes { get; set; } = default!;
    public ReadParcelamentoContratoDto Parcelamento { get; set; } = default!;
    /// <summary>
    /// Declared nullable, unlike the other lists, so consumers must null-check Comissoes and
    /// Equipamentos.
    /// </summary>
    public List<ReadComissaoContratoDto>? Comissoes { get; set; } = default!;
    public List<ReadEquipamentoContratoDto>? Equipamentos { get; set; } = default!;
    public List<ReadProdutoContratoDto> Produtos { get; set; } = default!;
    public ReadServicoContratoDto Servico { get; set; } = default!;

}
