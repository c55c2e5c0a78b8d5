/*
 * Turns PascalCase route values into lowercase kebab-case for generated URLs.
 */
using System.Text.RegularExpressions;

namespace Radar.API.Helpers
{
    /// <summary>
    /// Transforma o endpoint de PascalCase para Kebab-Case
    /// </summary>
    public class KebabCaseParameterTransformer : IOutboundParameterTransformer
    {
        private static readonly Regex _pascalToKebabCaseRegex = new("(?<!^)([A-Z][a-z]|(?<=[a-z])[A-Z0-9])", RegexOptions.Compiled);

        public string? TransformOutbound(object? input)
        {
            string? inputStr = input?.ToString();
            if (string.IsNullOrEmpty(inputStr)) { return inputStr; }

            // A hyphen goes before each match except at the start, so "ContasPagar" becomes
            // "contas-pagar" and "HTTPServer" becomes "http-server".
            return _pascalToKebabCaseRegex.Replace(inputStr!, "-$1").Trim().ToLower();
        }
    }
}
