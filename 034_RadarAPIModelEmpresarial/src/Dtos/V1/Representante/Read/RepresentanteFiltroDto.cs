/*
 * Collects search criteria for Representante listings on top of FiltroDtoBase, with MaxLength
 * attributes bounding most free-text fields whenever data-annotation validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Read;

public record RepresentanteFiltroDto : FiltroDtoBase
{
    public TipoPessoaFiltroDto TipoPessoa { get; set; }

    public FiltroAtivoInativoDto Situacao { get; set; }

    [MaxLength(50)]
    public string RazaoSocial { get; set; }

    [MaxLength(50)]
    public string NomeFantasia { get; set; }

    [MaxLength(10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Unlike the other text filters, IdMunicipio has no length limit.
    /// </summary>
    public string IdMunicipio { get; set; }

    [MaxLength(2)]
    public string UF { get; set; }

    public InformacoesExtrasFiltroDto InformacoesExtras { get; set; }

    /// <summary>
    /// Both gravação bounds are non-nullable DateTime, so an omitted value arrives as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }

    public DateTime DataHoraGravacaoFinal { get; set; }

    [MaxLength(18)]
    public string CpfCnpj { get; set; }
}
