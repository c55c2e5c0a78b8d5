using System.Text.RegularExpressions;

namespace Radar.API.Core.Filters
{
    public sealed partial class ValidateQueryKeysFilter
    {
        /// <summary>
        /// Índices de coleção na chave ("itens[0].Nome", "ids[]") não fazem parte do caminho permitido.
        /// </summary>
        [GeneratedRegex(@"\[\d*\]")]
        private static partial Regex IndiceColecaoRegex();

        /// <summary>
        /// Tira espaços e índices de coleção da chave da query, deixando o caminho da propriedade ("itens[0].Nome" vira "itens.Nome").
        /// </summary>
        private static string NormalizeQueryKey(string key)
        {
            return IndiceColecaoRegex().Replace(key.Trim(), string.Empty);
        }
    }
}
