namespace Radar.API.Controllers.Core;

/// <summary>
/// Marca o assembly dos controllers do módulo Core, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
