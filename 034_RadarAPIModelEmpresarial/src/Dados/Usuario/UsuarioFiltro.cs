using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Model.Empresarial.Dados.Usuario.Enums;

namespace Radar.API.Model.Empresarial.Dados.Usuario;

/// <summary>
/// User search filter. Supervisor and Situacao are three-way filters, so they can ask for either
/// state or both, unlike the bool flags on UsuarioModel.
/// </summary>
public class UsuarioFiltro : WKBaseFiltro
{
    /// <summary>
    /// Nome do usuario.
    /// </summary>
    public string Nome { get; set; }
    /// <summary>
    /// Apelido do usuario.
    /// </summary>
    public string Apelido { get; set; }
    /// <summary>
    /// Determina se o filtro deve pesquisar por usuarios que são supervisores, não são ou ambos.
    /// </summary>
    public FiltroSupervisor Supervisor { get; set; }
    /// <summary>
    /// Status do usuario. <see cref="FiltroAtivoInativo"/>
    /// </summary>
    public FiltroAtivoInativo Situacao { get; set; }
}
