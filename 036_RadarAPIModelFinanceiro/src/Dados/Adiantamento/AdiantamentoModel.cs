/*
 * An advance record holds its treasury id, its open value and three lists linking it to reversals,
 * titles and settlements. Each link type is a record carrying the advance id, the linked id and a
 * value. None of the lists has an initializer.
 */
using System.Collections.Generic;
using Radar.API.Model.Core;

namespace Radar.API.Model.Financeiro.Dados.Adiantamento;
public class AdiantamentoModel : WKBaseParaDados
{
    public string IdTesouraria { get; set; }
    public string IdTELVOZO { get; set; }
    public double ValorAberto { get; set; }
    public List<AdiantamentoEstornoModel> VinculosEstornos { get; set; }
    public List<AdiantamentoTituloModel> VinculosTitulos { get; set; }
    public List<AdiantamentoBaixaModel> VinculosBaixas { get; set; }
}

/// <summary>
/// Records compare by value, so two links with equal ids and equal Valor are Equal.
/// </summary>
public record AdiantamentoBaixaModel
{
    public string IdAdiantamento { get; set; }
    public string IdBaixa { get; set; }
    public double Valor { get; set; }
}

public record AdiantamentoEstornoModel
{
    public string IdAdiantamento { get; set; }
    public string IdEstorno { get; set; }
    public double Valor { get; set; }
}

public record AdiantamentoTituloModel
{
    public string IdAdiantamento { get; set; }
    public string IdTitulo { get; set; }
    public double Valor { get; set; }
}
