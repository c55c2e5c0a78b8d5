/*
 * Holds the company registration fields read from the proof-of-registration page, all as plain
 * strings. EdgeCdpConsultaCnpj deserializes its page script's JSON into this type and serializes
 * it back, so each property name must match a key the script builds.
 */
using Newtonsoft.Json;

namespace WelvoVio.ConsultaCNPJReceita.Dados
{
    /// <summary>
    /// Estrutura dos dados extraídos do comprovante de inscrição e situação cadastral da empresa.
    /// </summary>
    public class DadosJsonRetornoInformacaoCNPJ
    {
        [JsonProperty]
        public string nomeEmpresarial { get; set; }

        [JsonProperty]
        public string estabelecimento { get; set; }

        /// <summary>
        /// Holds only the text before the first " - " separator of the main activity section.
        /// </summary>
        [JsonProperty]
        public string atividadeEconomica { get; set; }

        /// <summary>
        /// Built from the first line of the secondary activities section only, also cut at the
        /// first " - ".
        /// </summary>
        [JsonProperty]
        public string atividadeEconomicaSecundaria { get; set; }

        [JsonProperty]
        public string naturezaJuridica { get; set; }

        [JsonProperty]
        public string logradouro { get; set; }

        [JsonProperty]
        public string numeroLogradouro { get; set; }

        [JsonProperty]
        public string complemento { get; set; }

        [JsonProperty]
        public string cep { get; set; }

        [JsonProperty]
        public string bairro { get; set; }

        [JsonProperty]
        public string municipio { get; set; }

        [JsonProperty]
        public string uf { get; set; }

        [JsonProperty]
        public string email { get; set; }

        [JsonProperty]
        public string telefone { get; set; }

        public DadosJsonRetornoInformacaoCNPJ()
        {
        }
    }
}
