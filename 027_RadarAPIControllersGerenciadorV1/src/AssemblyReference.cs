namespace Radar.API.Controllers.Gerenciador;

/// <summary>
/// Marca o assembly dos controllers do módulo Gerenciador, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
