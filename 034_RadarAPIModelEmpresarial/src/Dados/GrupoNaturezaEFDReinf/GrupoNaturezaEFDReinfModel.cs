using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.GrupoNaturezaEFDReinf;

/// <summary>
/// Classe modelo de dados de Grupo de Natureza EFDReinf
/// </summary>
public class GrupoNaturezaEFDReinfModel : WKBaseParaDados
{
    /// <summary>
    /// Código do grupo
    /// </summary>
    [MaxLength(5)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição do grupo
    /// </summary>
    [MaxLength(30000)]
    public string Descricao { get; set; }
}
