namespace Radar.API.Controllers.Empresarial;

/// <summary>
/// Marca o assembly dos controllers do módulo Empresarial, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
