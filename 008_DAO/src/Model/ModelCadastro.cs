/*
 * Holds one registration: branch, CPF and CNPJ, state, certificate file and password, download
 * folder, company, user, section, the CT-e flag and the automatic-manifestation settings. These
 * are exposed through get/set method pairs rather than properties. There are two constructors: one
 * takes user-level fields, and the other is a field-by-field copy. The unmasked CNPJ and CPF
 * getters strip punctuation, and ManifestoDownloadNFe puts these digit-only forms into its web
 * service requests and folder names.
 */
namespace DAO.Model {
    public class ModelCadastro {
        /// <summary>
        /// Neither constructor sets ID, so a new or copied record holds 0 until SetID is called.
        /// </summary>
        private int ID;
        private string filial;
        private string cpf;
        private string cnpj;
        private string UF;
        private string certificado;
        private string senha;
        private string download;
        private string empresa;
        private string diretorioRadar;
        private bool isCTe;
        private int usuario;
        private int secao;
        private bool manifestacaoAuto;
        private string inicioManifestoAuto;
        /// <summary>
        /// The field constructor sets codigo to 0; the copy constructor carries the source's value.
        /// </summary>
        private ulong codigo;

        /// <summary>
        /// Certificate and password start as empty strings and codigo as 0, so callers fill them
        /// later through their setters. isCTe and manifestacaoAuto are assigned directly because
        /// they have no setters.
        /// </summary>
        public ModelCadastro(string filial, string cpf, string cnpj, string UF, string download, bool isCTe, string empresa, int usuario, int secao,
            string diretorioRadar, bool manifestacaoAuto, string inicioManifestoAuto) {
            this.SetFilial(filial);
            this.SetCnpj(cnpj);
            this.SetCpf(cpf);
            this.SetUF(UF);
            this.SetCertificado("");
            this.SetSenha("");
            this.SetDownload(download);
            this.SetEmpresa(empresa);
            this.SetSecao(secao);
            this.SetUsuario(usuario);
            this.SetDiretorioRadar(diretorioRadar);
            this.isCTe = isCTe;
            this.SetInicioManifestoAuto(inicioManifestoAuto);
            this.manifestacaoAuto = manifestacaoAuto;
            this.SetCodigo(0);
        }

        /// <summary>
        /// Reads the source's private fields directly, which C# allows inside the same class. It
        /// copies every field except ID. The strings are shared references, not cloned, and that is
        /// harmless because .NET strings are immutable.
        /// </summary>
        public ModelCadastro(ModelCadastro modelCadastro) {
            this.SetFilial(modelCadastro.filial);
            this.SetCnpj(modelCadastro.cnpj);
            this.SetCpf(modelCadastro.cpf);
            this.SetUF(modelCadastro.UF);
            this.SetCertificado(modelCadastro.certificado);
            this.SetSenha(modelCadastro.senha);
            this.SetDownload(modelCadastro.download);
            this.SetEmpresa(modelCadastro.empresa);
            this.SetSecao(modelCadastro.secao);
            this.SetUsuario(modelCadastro.usuario);
            this.SetDiretorioRadar(modelCadastro.diretorioRadar);
            this.isCTe = modelCadastro.isCTe;
            this.SetInicioManifestoAuto(modelCadastro.inicioManifestoAuto);
            this.manifestacaoAuto = modelCadastro.manifestacaoAuto;
            this.SetCodigo(modelCadastro.codigo);
        }

        public int GetID() => this.ID;
        public void SetID(int iD) => this.ID = iD;
        public bool IsCTe() => this.isCTe;
        public bool IsManifestacaoAuto() => this.manifestacaoAuto;
        public string GetFilial() => this.filial;
        public void SetFilial(string filial) => this.filial = filial;
        public string GetCnpj() => this.cnpj;
        /// <summary>
        /// Removes '.', '-' and '/', so "12.345.678/0001-90" becomes "12345678000190". A null cnpj
        /// throws NullReferenceException. ManifestoDownloadNFe calls this and GetCpfSemMascara for
        /// every request, so both fields must be non-null, even if empty.
        /// </summary>
        public string GetCnpjSemMascara() => this.cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
        public string GetCpf() => this.cpf;
        /// <summary>
        /// Removes only '.' and '-', so "123.456.789-01" becomes "12345678901". A null cpf throws.
        /// </summary>
        public string GetCpfSemMascara() => this.cpf.Replace(".", "").Replace("-", "");
        public void SetCnpj(string cnpj) => this.cnpj = cnpj;
        public void SetCpf(string cpf) => this.cpf = cpf;
        public string GetUF() => this.UF;
        public void SetUF(string uF) => this.UF = uF;
        public string GetCertificado() => this.certificado;
        public void SetCertificado(string certificado) => this.certificado = certificado;
        public string GetSenha() => this.senha;
        public void SetSenha(string senha) => this.senha = senha;
        public string GetDownload() => this.download;
        public void SetDownload(string download) => this.download = download;
        public string GetEmpresa() => this.empresa;
        public void SetEmpresa(string empresa) => this.empresa = empresa;
        public int GetUsuario() => this.usuario;
        public void SetUsuario(int usuario) => this.usuario = usuario;
        public int GetSecao() => this.secao;
        public void SetSecao(int secao) => this.secao = secao;
        public string GetDiretorioRadar() => this.diretorioRadar;
        public void SetDiretorioRadar(string diretorioRadar) => this.diretorioRadar = diretorioRadar;
        public string GetInicioManifestoAuto() => this.inicioManifestoAuto;
        public void SetInicioManifestoAuto(string inicioManifestoAuto) => this.inicioManifestoAuto = inicioManifestoAuto;
        public ulong GetCodigo() => this.codigo;
        public void SetCodigo(ulong codigo) => this.codigo = codigo;
    }
}
