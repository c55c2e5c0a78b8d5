/*
 * Due-date type record holding only a code and a name.
 */
namespace Radar.API.Model.Empresarial.Dados.TipoVencimento;
public class TipoVencimentoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
}
