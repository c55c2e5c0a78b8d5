/*
 * Holds one document returned by a recipient query: access key, name, CNPJ or CPF, value, issue
 * date, NSU, branch and a numeric situation code. Every field except the situation is a plain
 * string. There are two text forms: ToStringExport builds a semicolon-separated line for export,
 * and ToString builds a fixed-width row for display. Both forms show the CNPJ when it is non-empty
 * and fall back to the CPF otherwise.
 */
using System;

namespace DAO.Model {
    public class RetornoConsultaDestinatario {
        private string chave;
        private string nome;
        private string CNPJ;
        private string CPF;
        private string valor;
        private string dataEmissao;
        private string nsu;
        private string filial;
        /// <summary>
        /// Defaults to 0 when never set, and is written as a number in the export line.
        /// </summary>
        private int situacaoManifesto;

        public string GetChave() {
            return chave;
        }

        public void SetChave(string chave) {
            this.chave = chave;
        }

        public string GetFilial() {
            return filial;
        }

        public void SetFilial(string filial) {
            this.filial = filial;
        }

        /// <summary>
        /// Both text forms call this method, so a record whose name was never set makes them throw
        /// NullReferenceException.
        /// </summary>
        public string GetNome() {
            // Strips "amp;" and every ";", so a name that held "&amp;" keeps only "&", and
            // semicolons cannot break the export columns.
            return nome.Replace("amp;", "").Replace(";", "");
        }

        public void SetNome(string nome) {
            this.nome = nome;
        }

        public string GetCNPJ() {
            return CNPJ;
        }

        public void SetCNPJ(string cNPJ) {
            CNPJ = cNPJ;
        }

        public string GetCPF() {
            return CPF;
        }

        public void SetCPF(string cCPF) {
            CPF = cCPF;
        }

        public string GetValor() {
            return valor;
        }

        public void SetValor(string valor) {
            this.valor = valor;
        }

        public string GetDataEmissao() {
            return dataEmissao;
        }

        public void SetDataEmissao(string dataEmissao) {
            this.dataEmissao = dataEmissao;
        }

        public string GetNSU() {
            return nsu;
        }

        public void SetNSU(string nsu) {
            this.nsu = nsu;
        }
        
        public int GetSituacaoManifesto() {
            return situacaoManifesto; 
        }

        public void SetSituacaoManifesto(int situacaoManifesto) {
            this.situacaoManifesto = situacaoManifesto;
        }

        /// <summary>
        /// Writes eight fields joined by ';' and ending in '\n': key, name, CNPJ or CPF, value,
        /// issue date, situation, NSU and branch. For example, key "K", name "A;B", an empty CNPJ
        /// and CPF "1" start the line with "K;AB;1;".
        /// </summary>
        public string ToStringExport() {
            return String.Format("{0};{1};{2};{3};{4};{5};{6};{7}\n", GetChave(), GetNome(), String.IsNullOrEmpty(GetCNPJ()) ? GetCPF() : GetCNPJ(),
                GetValor(), GetDataEmissao(), GetSituacaoManifesto(), GetNSU(), GetFilial());
        }

        /// <summary>
        /// Overrides object.ToString, so a list or a format of the record shows this line too.
        /// </summary>
        public override string ToString() {
            // Pads the fields left-aligned to widths 45, 20, 50, 15, 15, 20 and 20; longer values
            // are not cut. Each row begins with a newline, and unlike the export line the
            // situation code is left out.
            return String.Format("\n{0,-45} {1,-20} {2,-50} {3,-15} {4,-15} {5,-20} {6,-20}", GetChave(), String.IsNullOrEmpty(GetCNPJ()) ? GetCPF() : GetCNPJ(), GetNome(),
                GetValor(), GetDataEmissao(), GetNSU(), GetFilial());
        }
    }
}
