/*
 * Pairs one queried document record with the manifestation option text chosen for it. ToString
 * returns the document's access key, which ManifestoDownloadNFe puts into saved file names.
 */
namespace DAO.Model {
    public class ParametrosDownload {
        private RetornoConsultaDestinatario nota;
        private string opcaoManifestacao = "";
        
        public ParametrosDownload(RetornoConsultaDestinatario nota, string opcaoManifestacao) {
            this.nota = nota;
            this.opcaoManifestacao = opcaoManifestacao;
        }

        public RetornoConsultaDestinatario GetNota() => this.nota;
        public string GetOpcaoManifestacao() => this.opcaoManifestacao;
        /// <summary>
        /// Throws NullReferenceException if the record was built with a null nota.
        /// </summary>
        public override string ToString() => this.nota.GetChave();
    }
}
