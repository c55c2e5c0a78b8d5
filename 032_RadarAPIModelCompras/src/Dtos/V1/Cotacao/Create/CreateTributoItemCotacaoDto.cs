namespace Radar.API.Model.Compras.Dtos.V1.Cotacao.Create;

/// <summary>
/// Modelo de dados Create de TributoItemCotacao.
/// </summary>
public record CreateTributoItemCotacaoDto
{
    /// <summary>
    /// Id do tributo.
    /// </summary>
    public TipoTributoItemCotacaoDto Tributo { get; set; }

    /// <summary>
    /// Percentual de redução.
    /// </summary>
    public double PercentualReducao { get; set; }

    /// <summary>
    /// Percentual de acréscimo.
    /// </summary>
    public double PercentualAcrescimo { get; set; }

    /// <summary>
    /// Indicador que informa se o valor de IPI deve compor o valor da Base de Cálculo do ICMS.
    /// </summary>
    public bool IpiNaBaseCalculoIcms { get; set; }

    /// <summary>
    /// Aliquota.
    /// </summary>
    public double Aliquota { get; set; }

    /// <summary>
    /// Valor.
    /// </summary>
    public double Valor { get; set; }

    /// <summary>
    /// Valor Unitario.
    /// </summary>
    public double ValorUnitario { get; set; }

    /// <summary>
    /// Percentual de redução OP INTER ST.
    /// </summary>
    /// <remarks>
    /// Retém as informações do cálculo realizado no Item de Cotação
    /// para o percentual de redução de cálculo quando o ICMS é por dentro e ST.
    /// </remarks>
    public double PercentualReducaoOpInternaSt { get; set; }

    /// <summary>
    /// CodigoOrigemIcms
    /// </summary>
    public int? CodigoOrigemIcms { get; set; }
}
