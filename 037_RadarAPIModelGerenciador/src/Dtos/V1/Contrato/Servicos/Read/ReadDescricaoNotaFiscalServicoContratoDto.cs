using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Read;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Read;

/// <summary>
/// Classe que representa o dto, que obtem a descrição da nota fiscal do serviço-contrato
/// </summary>
public record ReadDescricaoNotaFiscalServicoContratoDto
{
    #region Propriedades - Atributos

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
    public string IdServico { get; set; }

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
    /// Propriedade que representa a lista de retenções do serviço nota fiscal.
    /// </summary>
    public ReadRetencoesDto Retencoes { get; set; }

    #endregion

}
