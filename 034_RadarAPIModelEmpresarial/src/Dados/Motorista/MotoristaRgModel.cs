/*
 * Nested under MotoristaModel.Rg, it holds Numero, a DateOnly DataExpedicao, OrgaoEmissor and an
 * IdUfEmissor reference.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Motorista;

public class MotoristaRgModel : WKBaseParaDados
{
    public string Numero { get; set; }
    public DateOnly DataExpedicao { get; set; }
    public string OrgaoEmissor { get; set; }
    public string IdUfEmissor { get; set; }
}
