using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.UnidadeMedida.Produto;

public class UnidadeMedidaProdutoModel : WKBaseParaDados
{
    public string Abreviatura { get; set; }
    public string Descricao { get; set; }
    /// <summary>
    /// CodigoIN359 and Unidade are unsigned and default to 0, so an unset value reads as 0; there
    /// is no range check here.
    /// </summary>
    public uint CodigoIN359 { get; set; }
    public UnidadeMedidaProdutoGrandeza Grandeza { get; set; }
    public uint Unidade { get; set; }
    /// <summary>
    /// Indica o tipo da unidade de medida, se é padrão do Radar ou do usuário.
    /// </summary>
    public UnidadeMedidaTipo Tipo { get; set; }
    /// <summary>
    /// Indica se a unidade de medida está inativa
    /// </summary>
    public bool Inativo { get; set; }
}
