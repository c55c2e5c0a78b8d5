namespace Radar.API.Controllers.Compras;

/// <summary>
/// Marca o assembly dos controllers do módulo Compras, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
