namespace Radar.API.Controllers.Estoque;

/// <summary>
/// Marca o assembly dos controllers do módulo Estoque, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
