/*
 * Department search criteria by branch, user and name, with two boolean options: Ativo and
 * ApenasFilialZero.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Departamento;

public class DepartamentoFiltro : WKBaseFiltro
{
    public string? IdFilial { get; set; }
    public string? IdUsuario { get; set; }
    public string? Nome { get; set; }
    /// <summary>
    /// A plain bool rather than a nullable one, so an unset value is false.
    /// </summary>
    public bool Ativo { get; set; }
    public bool ApenasFilialZero { get; set; }
}
