/*
 * Department data: an unsigned numeric code, the owning branch id, a name and an inactive flag.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Departamento;

public class DepartamentoModel : WKBaseParaDados
{
    public uint Codigo { get; set; }
    public string? IdFilial { get; set; }
    public string? Nome { get; set; }
    public bool Inativo { get; set; }
}
