/*
 * Request and response data classes with only public fields and no behavior. A serializer that
 * maps by member name would use these exact spellings, including the mixed casing between classes,
 * so renaming a field changes what it maps to.
 */
using System.Collections.Generic;
namespace NFSeNacional
{

    public class NFSeEnvioDecisaoJudicialDPS
    {
        public string xmlGZipB64;
    }

    public class NFSeEnvioDPS
    {
        public string dpsXmlGZipB64;  
    }

    public class NFSeRetorno
    {
        public string tipoAmbiente;
        public string versaoAplicativo;
        public string dataHoraProcessamento;
    }

    public class NfseEvento
    {
        public string chaveAcesso;
        public string tipoEvento;
        public string numeroPedidoRegistroEvento;
        public string dataHoraRecebimento;
        public string arquivoXml;
    }

    public class NFSeRetornoConsultaContribuinteCNC
    {
        public string StatusProcessamento;
        public string TipoAmbiente;
        public string VersaoAplicativo;
        public string DataHoraProcessamento;
        public List<AlertaOuErro> Erros;
        public List<AlertaOuErro> Alertas;
    }
    public class NFSeRetornoConsultaConvenioParametro
    {
        /// <summary>
        /// The integer fields are stored as received, and no code here interprets their values.
        /// </summary>
        public int AderenteAmbienteNacional;
        public int AderenteEmissorNacional;
        public int SituacaoEmissaoPadraoContribuintesRFB;
        public int AderenteMAN;
        public bool permiteAproveitametoDeCreditos;
    }

    public class NFSeRetornoConsultaConvenio
    {
        /// <summary>
        /// Can be null when the response does not carry the parameters object.
        /// </summary>
        public NFSeRetornoConsultaConvenioParametro ParametrosConvenio;
        public string Mensagem;
    }
}
