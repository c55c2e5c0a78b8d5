/*
 * Holds one quota's principal value, municipality, consolidation date and period type and date,
 * each bound by Json.NET to the JSON key of the same name.
 */
using Newtonsoft.Json;

namespace WelvoVio.SicalcWebBrowser.Dados
{
    public class DadosQuota
    {
        [JsonProperty]
        public double valorPrincipal { get; set; }
        [JsonProperty]
        public string municipio { get; set; }
        [JsonProperty]
        public string dataConsolidacao { get; set; }
        [JsonProperty]
        public string tipoPA { get; set; }
        [JsonProperty]
        public string dataPA { get; set; }
    }
}
