using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Fornecedor;

/// <summary>
/// Classe modelo para Cadastro de Fornecedor.
/// </summary>
public class FornecedorModel : TELVOZOModel
{
    /// <summary>
    /// Informações financeiras do fornecedor
    /// </summary>
    public FornecedorInformacoesFinanceirasModel InformacoesFinanceiras { get; set; }

    /// <summary>
    /// Informações extras do fornecedor
    /// </summary>
    public FornecedorInformacoesExtras2Model InformacoesExtras2 { get; set; }
}
