using System.Collections.Generic;
namespace NFSeNacional.Recepcao

{

    /// <summary>
    /// Define um documento NFS-e e Eventos da Nota Fiscal de Serviço De Uso Nacional a ser retornado 
    /// pela distribuição de DFe de NFS-e
    /// <para>Os DFe retornados podem ser eventos, NFS-e ou NFS-e canceladas.</para>
    /// </summary>
    public class DFe
    {
        /// <summary>
        /// Arquivo XML em Base64, devidamente comprimido pelo processo GZip com o documento solicitado.
        /// </summary> 
        public string ArquivoXml;
        /// <summary>
        /// Timestamps are kept as strings exactly as received; parse them before comparing.
        /// </summary>
        public string ChaveAcesso;
        public string DataHoraGeracao;
        public string DataHoraRecebimento;

        /// <summary>
        /// Número sequencial único por ambiente que identifica o documento.
        /// </summary> 
        public string NSU;
        public string TipoDocumento;
        public string TipoEvento;
    }

    /// <summary>
    /// Define a resposta a Solicitação de Distribuição de DFe para NFS-e.
    /// </summary>
    public class Resposta
    {
        /// <summary>
        /// LoteDFe, Erros and Alertas default to null and stay so unless filled, so check for null
        /// before iterating.
        /// </summary>
        public string StatusProcessamento;
        public string TipoAmbiente;
        public string VersaoAplicativo;
        public string DataHoraProcessamento;

        public List<DFe> LoteDFe;
        public List<AlertaOuErro> Erros;
        public List<AlertaOuErro> Alertas;
    }


}
