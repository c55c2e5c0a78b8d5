using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeLogistica;

  /// <summary>
  /// Representa uma unidade logistica.
  /// </summary>
  public class UnidadeLogisticaModel : WKBaseParaDados
  {
    /// <summary>
    /// Codigo da unidade logistica.
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descricao da unidade.
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Unidade de Medida.
    /// </summary>
    public string IdUnidadeMedida { get; set; }

    /// <summary>
    /// Item (rot de produtos que formam a unidade logistica).
    /// </summary>
    public ItemUnidadeLogisticaModel[] Itens { get; set; }

    /// <summary>
    /// Indicador de unidade logistica inativa.
    /// </summary>
    public bool Inativo { get; set; }
  }
