/*
 * Maps one entry of the JSON list held in the page's data-receitas attribute; with no name given,
 * each [JsonProperty] binds the JSON key spelled exactly like the property, and
 * CarregaCampoReceita reads only receita, extensao and descricao.
 */
using Newtonsoft.Json;

namespace WelvoVio.SicalcWebBrowser.Dados
{
    public class DadosJsonReceita
    {
        [JsonProperty]
        public bool bb { get; set; }

        [JsonProperty]
        public bool cef { get; set; }

        [JsonProperty]
        public string descricao { get; set; }

        [JsonProperty]
        public bool estrangeiro { get; set; }

        [JsonProperty]
        public bool exigeMatriz { get; set; }

        [JsonProperty]
        public int extensao { get; set; }

        [JsonProperty]
        public bool permite191 { get; set; }

        [JsonProperty]
        public bool pf { get; set; }

        [JsonProperty]
        public bool pj { get; set; }

        [JsonProperty]
        public int receita { get; set; }
    }
}
