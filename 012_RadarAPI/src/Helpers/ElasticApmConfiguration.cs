/*
 * Builds the default Elastic APM settings as a flat key/value map whose keys use the
 * colon-separated "ElasticApm:" section form of .NET configuration. Two values are worked out when
 * the map is built: the service version from the running assembly, and the environment name from
 * the WKPath checks.
 */
using Radar.API.Connection;
using System.Reflection;

namespace Radar.API.Helpers;

internal static class ElasticApmConfiguration
{
    #region Configuration Keys                  
    const string ServiceName = "ElasticApm:ServiceName";
    const string ServiceVersion = "ElasticApm:ServiceVersion";
    const string Environment = "ElasticApm:Environment";
    const string CentralConfig = "ElasticApm:CentralConfig";
    const string ServerUrl = "ElasticApm:ServerUrl";
    const string SecretToken = "ElasticApm:SecretToken";
    const string MetricsInterval = "ElasticApm:MetricsInterval";
    const string CaptureBody = "ElasticApm:CaptureBody";
    const string LogLevel = "ElasticApm:LogLevel";
    #endregion                               

    /// <summary>
    /// Each call builds a new dictionary. Values are nullable because the assembly version lookup
    /// can give null.
    /// </summary>
    internal static Dictionary<string, string?> GetDefaultConfiguration()
    {
        return new Dictionary<string, string?>
        {
            { LogLevel, "Info" },
            { ServerUrl, "http://127.0.0.1:8200" },
            { CaptureBody, "off" },
            { MetricsInterval, "10s" },
            { ServiceName, "RadarAPI" },
            { Environment, GetEnvironment() },
            { SecretToken, "<ELASTIC_APM_SECRET_TOKEN>" },
            { ServiceVersion, GetVersion() },
            { CentralConfig, "true" }
        };
    }

    /// <summary>
    /// Each `?.` step turns a missing part into null instead of an exception.
    /// </summary>
    private static string? GetVersion()
    {
        return Assembly.GetExecutingAssembly()?.GetName()?.Version?.ToString();
    }

    /// <summary>
    /// WKPath.EhAmbienteWK is checked first, so when both checks hold the result is "Dev". If
    /// neither holds, it falls back to "OnPremise".
    /// </summary>
    private static string GetEnvironment()
    {
        if (WKPath.EhAmbienteWK())
            return "Dev";

        if (WKPath.EhAmbienteCR())
            return "Cloud";

        return "OnPremise";
    }
}
