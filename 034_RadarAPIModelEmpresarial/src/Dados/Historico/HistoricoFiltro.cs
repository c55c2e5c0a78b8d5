using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Historico;

/// <summary>
/// Filtro de Histórico
/// </summary>
public class HistoricoFiltro : WKBaseFiltro
{
    
}
