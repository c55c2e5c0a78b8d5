using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Historico;

/// <summary>
/// Modelo de dados Histórico
/// </summary>
public class HistoricoModel : WKBaseParaDados
{    
    /// <summary>
    /// Código do Histórico.
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Classificação do Histórico.
    /// </summary>
    public string Classificacao { get; set; }

    /// <summary>
    /// Descrição do Histórico.
    /// </summary>
    public string Descricao { get; set; }
}
