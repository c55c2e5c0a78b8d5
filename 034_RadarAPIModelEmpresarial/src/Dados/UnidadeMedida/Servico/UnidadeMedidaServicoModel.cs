using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Servico;

/// <summary>
/// Stored service unit of measure; unlike the product unit, it has no Grandeza, CodigoIN359 or
/// Unidade.
/// </summary>
public class UnidadeMedidaServicoModel : WKBaseParaDados
{
    public string Abreviatura { get; set; }
    public string Descricao { get; set; }
    /// <summary>
    /// Indica o tipo da unidade de medida, se é padrão do Radar ou do usuário.
    /// </summary>
    public UnidadeMedidaTipo Tipo { get; set; }
    /// <summary>
    /// Indica se a unidade de medida está Inativa
    /// </summary>
    public bool Inativo { get; set; }
}
