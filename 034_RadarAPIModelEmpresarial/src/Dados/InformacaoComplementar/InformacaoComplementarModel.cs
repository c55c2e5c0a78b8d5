using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.InformacaoComplementar;

/// <summary>
/// Classe de modelo de informações complementares
/// </summary>
public class InformacaoComplementarModel : WKBaseParaDados
{

    /// <summary>
    /// Código da informação complementar
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    ///  Tipo da informação complementar
    /// </summary>
    public TipoInformacaoComplementar Tipo { get; set; }

    /// <summary>
    /// Descrição da Informação Complementar
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Informação complementar Inativa
    /// </summary>
    public bool Inativo { get; set; }
}
