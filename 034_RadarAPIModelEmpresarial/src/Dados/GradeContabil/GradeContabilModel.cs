using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.GradeContabil;

/// <summary>
/// Classe modelo de dados de grade contábil
/// </summary>
public class GradeContabilModel : WKBaseParaDados
{
    /// <summary>
    /// Código da Grade Contábil
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição da Grade Contábil
    /// </summary>
    public string Descricao { get; set; }

    /// <summary>
    /// Identifica se a grade contábil é de venda ou de baixa no financeiro
    /// </summary>
    public ProcessoGradeContabil Processo { get; set; }

    /// <summary>
    /// Identifica que a grade contábil será utilizado para contabilização sintética.
    /// </summary>
    public bool ContabilizacaoSintetica { get; set; }

    /// <summary>
    /// Flag de cadastro inativo
    /// </summary>
    public bool Inativo { get; set; }
}
