/*
 * Wraps FileAMSIHelper as an IFileAmsiScanner that scans byte content under one application name,
 * reporting null or empty content as not malicious.
 */
using System.Diagnostics.CodeAnalysis;

namespace Radar.API.Core.Helpers;

[ExcludeFromCodeCoverage]
public class FileAmsiScanner : IFileAmsiScanner
{
    private readonly string _appName;

    public FileAmsiScanner(string appName = "ImportacaoAPI")
    {
        _appName = string.IsNullOrWhiteSpace(appName) ? "ImportacaoAPI" : appName;
    }

    public bool IsAvailable() => FileAMSIHelper.IsAvailable();

    public bool IsMalicious(byte[] content, string fileName)
    {
        if (content == null || content.Length == 0)
        {
            return false;
        }

        // A new helper is created per scan and disposed when the method returns.
        using var scanner = new FileAMSIHelper(_appName);
        return scanner.Verifica(content, fileName);
    }
}
