namespace Radar.API.Controllers.Comercial;

/// <summary>
/// Marca o assembly dos controllers do módulo Comercial, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
