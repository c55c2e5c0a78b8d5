namespace Radar.API.Core.Helpers;

/// <summary>
/// Callers should check IsAvailable first, because it returns false when the scanner cannot run.
/// IsMalicious receives the whole content in memory together with its file name.
/// </summary>
public interface IFileAmsiScanner
{
    /// <returns>False se AMSI não estiver disponível.</returns>
    bool IsAvailable();

    /// <returns>True se o AMSI marcar o conteúdo como malicioso.</returns>
    bool IsMalicious(byte[] content, string fileName);
}
