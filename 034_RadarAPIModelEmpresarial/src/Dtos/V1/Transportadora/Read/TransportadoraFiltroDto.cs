using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Transportadora.Read;

/// <summary>
/// Search filter for carriers. The MaxLength limits are checked only when DataAnnotations
/// validation runs, such as during model binding, and a null string passes them. The date-range
/// bounds are non-nullable DateTime, so an omitted bound arrives as DateTime.MinValue rather than
/// null, and callers cannot tell it apart from an explicit MinValue.
/// </summary>
public record TransportadoraFiltroDto : FiltroDtoBase
{
    #region Properties

    public TipoPessoaFiltroDto TipoPessoa { get; set; }

    /// <summary>
    /// Possui os parametros Situação - Ativo e Situação - Inativo (opcional)
    /// </summary>
    public FiltroAtivoInativoDto Situacao { get; set; }

    /// <summary>
    /// Possui a Razão social da Transportadora indicada (opcional)
    /// </summary>
    [MaxLength(50)]
    public string RazaoSocial { get; set; }
    /// <summary>
    /// Possui o Nome comercial da Transportadora indicada (opcional)
    /// </summary>
    [MaxLength(50)]
    public string NomeFantasia { get; set; }
    /// <summary>
    /// Possui o Código único do cadastro (opcional)
    /// </summary>
    [MaxLength(10)]
    public string Codigo { get; set; }
    /// <summary>
    /// Possui o Valor da ID Numérico do Município cadastrado no endereço do cliente, correspondente ao Nome do Municipio do endereço  (opcional)
    /// </summary>
    public string IdMunicipio { get; set; }
    /// <summary>
    /// Possui o Código da UF cadastrado no endereço do cliente, correspondente a Estado  (opcional)
    /// </summary>
    [MaxLength(2)]
    public string UF { get; set; }
    /// <summary>
    /// Possui os parametros Informações Extras - Não (opcional) - Sim
    /// </summary>
    public InformacoesExtrasFiltroDto InformacoesExtras { get; set; }

    /// <summary>
    /// Possui o parametro de data inicial para filtro do campo gravação de registro do cadastro (opcional)
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }

    /// <summary>
    /// Possui o parametro de data final para filtro do campo gravação de registro do cadastro  (opcional)
    /// </summary>
    public DateTime DataHoraGravacaoFinal { get; set; }
    /// <summary>
    /// Possui o CPF ou CNPJ cadastrado na Transportadora  (opcional)
    /// </summary>
    [MaxLength(18)]
    public string CpfCnpj { get; set; }
    #endregion Properties
}
