using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeLogistica;

/// <summary>
/// Rpresenta o item de uma unidade de logistica.
/// </summary>
public class ItemUnidadeLogisticaModel : WKBaseParaDados
{
    /// <summary>
    /// Contém o indicador da unidade logística dos produtos consolidados.
    /// </summary>
    public ushort IndicadorUnidadeLogistica { get; set; }
    /// <summary>
    /// Contém a quantidade dos produtos consolidados.
    /// </summary>
    public double Quantidade { get; set; }

    /// <summary>
    /// Packaging identifier for this item, held as a string reference, so nothing here checks that
    /// it exists. Compra and Venda are independent flags, and both may be set.
    /// </summary>
    public string IdEmbalagem { get; set; }

    /// <summary>
    /// Indicador de Item de Compra.
    /// </summary>
    public bool Compra { get; set; }

    /// <summary>
    /// Indicador de Item de Venda.
    /// </summary>
    public bool Venda { get; set; }
}
