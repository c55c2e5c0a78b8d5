using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeLogistica;

/// <summary>
/// Logistic unit search filter by code and description.
/// </summary>
public class UnidadeLogisticaFiltro : WKBaseFiltro
{
    public string Codigo { get; set; }
    /// <summary>
    /// Descrição da Unidade Logística.
    /// </summary>
    public string Descricao { get; set; }
}
