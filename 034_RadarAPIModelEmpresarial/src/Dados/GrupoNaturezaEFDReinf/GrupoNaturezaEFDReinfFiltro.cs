using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.GrupoNaturezaEFDReinf;

/// <summary>
/// Classe de filtro de Grupo de Natureza EFDReinf
/// </summary>
public class GrupoNaturezaEFDReinfFiltro : WKBaseFiltro
{
    /// <summary>
    /// Código do grupo
    /// </summary>
    [MaxLength(5)]
    public string Codigo { get; set; }
}
