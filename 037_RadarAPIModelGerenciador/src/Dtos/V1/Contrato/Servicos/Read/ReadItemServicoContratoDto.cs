using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Radar.API.Model.Dtos.V1.RalviRia;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;

/// <summary>
/// Classe que representa o dto do item do serviço contrato
/// </summary>
public record ReadItemServicoContratoDto
{
    #region Propriedades - Atributos

    /// <summary>
    /// Propriedade que representa o identificador do item do serviço
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador da tabelaPrecos
    /// </summary>
    public string IdTabelaPrecos { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador da GradeContabil
    /// </summary>
    public string IdGradeContabil { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador da situacaoServico
    /// </summary>
    public string IdSituacaoServico { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador do TipoRecolhimento
    /// </summary>
    public string IdTipoRecolhimento { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador da unidade de medida
    /// </summary>
    public string IdUnidadeMedida { get; set; }

    /// <summary>
    /// Propriedade que representa o identificador do serviço.
    /// </summary>
    public string IdServicoContrato { get; set; }

    /// <summary>
    /// Propriedade que representa o codigo da tributação.
    /// </summary>
    [MaxLength (2)]
    public string CodigoTributacaoISS { get; set; }

    /// <summary>
    /// Propriedade que representa o codigo do serviço.
    /// </summary>
    public string CodigoServicoRPS { get; set; }

    /// <summary>
    /// Propriedade que representa a descrição da nota fiscal do serviço do contrato.
    /// </summary>
    [MaxLength (1000)]
    public string Descricao { get; set; }

    /// <summary>
    /// Propriedade que representa a quantidade do item do serviço
    /// </summary>
    public double Quantidade { get; set; }

    /// <summary>
    /// Propriedade que representa o valor unitário do item do serviço
    /// </summary>
    public double ValorUnitario { get; set; }

    /// <summary>
    /// Propriedade que representa o valor de desconto do item do serviço
    /// </summary>
    public double ValorDesconto { get; set; }

    /// <summary>
    /// Propriedade que representa o valor unitário excedente do item do serviço
    /// </summary>
    public double ValorUnitarioExcedente { get; set; }

    /// <summary>
    /// Propriedade que representa o valor de acréscimo do item do serviço
    /// </summary>
    public double ValorAcrescimo { get; set; }

    /// <summary>
    /// Propriedade que representa se a classificação de serviço informará a descrição
    /// com o texto da classe de serviço na geração de nota fiscal
    /// </summary>
    public bool ListarDescricaoClasseServico { get; set; }

    /// <summary>
    /// Propriedade que representa se o serviço será exibido na nota de serviço
    /// </summary>
    public bool ListarServicoNotaFiscal { get; set; }

    /// <summary>
    /// Propriedade que representa o tipo de desconto unitário.
    /// </summary>
    public TipoDescontoDto TipoDescontoUnitario { get; set; }

    /// <summary>
    /// Propriedade que representa o tipo de acréscimo unitário.
    /// </summary>
    public TipoDescontoDto TipoAcrescimoUnitario { get; set; }

    /// <summary>
    /// Propriedade que representa a situação do serviço
    /// </summary>
    public ReadSituacaoServicoContratoDto SituacaoServico { get; set; }

    /// <summary>
    /// Propriedade que representa o DTO de Pis e Cofins.
    /// </summary>
    public ReadPisCofinsDto PisCofins { get; set; }

    /// <summary>
    /// Propriedade que representa o Dto de Retencoes.
    /// </summary>
    public ReadRetencoesDto Retencoes { get; set; }

    /// <summary>
    /// Propriedade que representa a lista de classificações de serviço.
    /// </summary>
    public List<ReadClassificacaoDto> Classificacoes { get; set; }

    /// <summary>
    /// Propriedade que representa Lista de campos do RalviRia.
    /// </summary>
    [JsonPropertyOrder(int.MaxValue)]
    public List<ReadCampoRalviRiaDto> ListaRalviRia { get; set; }

    #endregion

}
