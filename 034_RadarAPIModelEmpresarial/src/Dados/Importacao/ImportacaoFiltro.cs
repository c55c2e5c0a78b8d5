using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Importacao;

/// <summary>
/// Filtro para procedimento de Importação
/// </summary>
public class ImportacaoFiltro : WKBaseFiltro
{
    /// <summary>
    /// ID da Importação
    /// </summary>
    public string IdImportacao { get; set; }
    
    /// <summary>
    /// Nome do Arquivo de Importação
    /// </summary>
    public string NomeArquivo { get; set; }

    /// <summary>
    /// Tipo de Importação
    /// </summary>
    public TipoImportacao TipoImportacao { get; set; }
    
    /// <summary>
    /// Status da Importação
    /// </summary>
    public StatusImportacao StatusImportacao { get; set; }
}
