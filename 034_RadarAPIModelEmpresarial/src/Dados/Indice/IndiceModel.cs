namespace Radar.API.Model.Empresarial.Dados.Indice;

using Radar.API.Model.Core;

/// <summary>
/// Modelo de dados para índices
/// </summary>
public class IndiceModel : WKBaseParaDados
{
    /// <summary>
    /// Símbolo ou Sigla do índice
    /// </summary>
    public string Simbolo { get; set; }

    /// <summary>
    /// Nome do índice
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Data inicial para o uso do índice
    /// </summary>
    public DateOnly DataInicial { get; set; }

    /// <summary>
    /// Data final para o uso do índice
    /// </summary>
    public DateOnly DataFinal { get; set; }

    /// <summary>
    /// Formato de utilização do índice
    /// </summary>
    public IndiceFormato Formato { get; set; }

    /// <summary>
    /// Lista de valores do índice
    /// </summary>
    public List<ValorIndice> Valores { get; set; }

    /// <summary>
    /// Tipo de Incremento para Atualização do Índice
    /// </summary>
    public IndiceTipoIncremento TipoIncremento { get; set; }

    /// <summary>
    /// Índice Inativo
    /// </summary>
    public bool Inativo { get; set; }

    /// <summary>
    /// Índice Excluído
    /// </summary>
    public bool Excluido { get; set; }
}
