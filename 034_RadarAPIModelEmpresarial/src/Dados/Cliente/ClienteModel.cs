/*
 * Client data that extends TELVOZOModel with a sales-block flag and nested financial, extra and
 * detail sections. These nested sections are null unless assigned.
 */
using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Cliente;

public class ClienteModel : TELVOZOModel
{
    public bool VendaBloqueada { get; set; }
    public ClienteInformacoesFinanceirasModel InformacoesFinanceiras { get; set; }
    public ClienteInformacoesExtras2Model InformacoesExtras2 { get; set; }
    public DetalhesModel Detalhes { get; set; }
}
