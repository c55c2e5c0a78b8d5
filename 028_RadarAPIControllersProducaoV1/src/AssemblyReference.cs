namespace Radar.API.Controllers.Producao;

/// <summary>
/// Marca o assembly dos controllers do módulo Producao, que o host adiciona como application part.
/// </summary>
public static class AssemblyReference
{
}
