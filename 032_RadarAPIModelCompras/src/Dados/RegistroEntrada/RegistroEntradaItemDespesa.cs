namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

/// <summary>
/// Item expenses. All four amounts are double and default to zero, so a zero cannot be told apart
/// from a value never given. Equality compares them exactly.
/// </summary>
public record RegistroEntradaItemDespesa
{
    /// <summary>
    /// Frete.
    /// </summary>
    public double Frete { get; set; }

    /// <summary>
    /// Seguro.
    /// </summary>
    public double Seguro { get; set; }

    /// <summary>
    /// Despesas acessórias.
    /// </summary>
    public double DespesasAcessorias { get; set; }

    /// <summary>
    /// Custo frete conhecimento de transporte.
    /// 
    /// Solicitar o preenchimento caso realizar absorção da NF-e pelo CTE.
    /// 
    /// Regra para preenchimento: quando o CFOP estiver com tipo do Frete para NF (configurado na aba complementar das especificações do CFOP), utilizar o valor informado no campo citado no cabeçalho principal do conhecimento de transporte no formato do Peso Convertido x Valor Frete.
    /// </summary>
    public double CustoFreteConhecimentoTransporte { get; set; }
}
