namespace Radar.API.Controllers.Contabil;

/// <summary>
/// Marca o assembly dos controllers do módulo Contabil, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
