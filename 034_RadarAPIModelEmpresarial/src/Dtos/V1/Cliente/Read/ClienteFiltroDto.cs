/*
 * Carries client search criteria as a record derived from FiltroDtoBase. Length limits on text
 * fields are declared through DataAnnotations attributes and take effect only where validation
 * runs.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;

namespace Radar.API.Model.Empresarial.Dtos.V1.Cliente.Read;

public record ClienteFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Non-nullable enum, so when omitted it holds its zero value rather than null.
    /// </summary>
    public TipoPessoaFiltroDto TipoPessoa { get; set; }
    public FiltroAtivoInativoDto Situacao { get; set; }
    [MaxLength(50)] public string? RazaoSocial { get; set; }
    [MaxLength(50)] public string? NomeFantasia { get; set; }
    [MaxLength(10)] public string? Codigo { get; set; }

    /// <summary>
    /// Id do vendedor associado.
    /// </summary>
    public string? IdVendedor { get; set; }

    /// <summary>
    /// Id do representante associado.
    /// </summary>
    public string? IdRepresentante { get; set; }

    /// <summary>
    /// Id do municipio de endereco.
    /// </summary>
    public string? IdMunicipio { get; set; }

    [MaxLength(2)] public string? UF { get; set; }
    public InformacoesExtrasFiltroDto? InformacoesExtras { get; set; }
    /// <summary>
    /// Like DataHoraGravacaoFinal, this is non-nullable, so an unset bound of the recording
    /// date-time range is DateTime.MinValue.
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }
    public DateTime DataHoraGravacaoFinal { get; set; }

    /// <summary>
    /// Eighteen characters fit a punctuated CNPJ such as 00.000.000/0000-00.
    /// </summary>
    [MaxLength(18)] public string? CpfCnpj { get; set; }
}
