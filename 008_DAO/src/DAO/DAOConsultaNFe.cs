using DAO.Model;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DAO.DAO {
    /// <summary>
    /// Keeps, per company (CNPJ, or CPF when there is no CNPJ) and per kind (NF-e or CT-e), each
    /// summary received from the distribution service and the last NSU stored. ConnectionFactory
    /// opens one SQL Server database per CNPJ; SQL Server can't be had here, so the store is a plain
    /// text file baseNFe{CNPJ}-{NFe|CTe}.txt in the local folder, one summary per line:
    /// NSU;chave;nome;CNPJ/CPF;valor;dataEmissao;situacaoManifesto;filial.
    /// </summary>
    public class DAOConsultaNFe {
        private readonly string local;

        public DAOConsultaNFe(string local, ModelCadastro cadastro) {
            this.local = local;
            Directory.CreateDirectory(local);
        }

        private string GetArquivo(ModelCadastro cadastro) {
            string documento = string.IsNullOrEmpty(cadastro.GetCnpj()) ? cadastro.GetCpfSemMascara() : cadastro.GetCnpjSemMascara();
            return Path.Combine(this.local, "baseNFe" + documento + (cadastro.IsCTe() ? "-CTe" : "-NFe") + ".txt");
        }

        /// <summary>
        /// Highest NSU among the stored summaries of the company, as it was stored; "0" when none.
        /// </summary>
        public string GetUltimoNSU(ModelCadastro cadastro) {
            string ultimoNSU = "0";
            string arquivo = GetArquivo(cadastro);
            if (!File.Exists(arquivo))
                return ultimoNSU;
            foreach (string linha in File.ReadAllLines(arquivo, Encoding.UTF8)) {
                string nsu = linha.Split(';')[0];
                if (nsu.Length > 0 && long.Parse(nsu) > long.Parse(ultimoNSU))
                    ultimoNSU = nsu;
            }
            return ultimoNSU;
        }

        /// <summary>
        /// Stores the summary under its NSU; a key already stored has its line replaced.
        /// </summary>
        public void GravaResumoXML(RetornoConsultaDestinatario resumo, string nsu, ModelCadastro cadastro) {
            string arquivo = GetArquivo(cadastro);
            string linhaNova = string.Join(";", nsu, resumo.GetChave(), resumo.GetNome(),
                string.IsNullOrEmpty(resumo.GetCNPJ()) ? resumo.GetCPF() : resumo.GetCNPJ(), resumo.GetValor(),
                resumo.GetDataEmissao(), resumo.GetSituacaoManifesto().ToString(), resumo.GetFilial());
            List<string> linhas = File.Exists(arquivo) ? new List<string>(File.ReadAllLines(arquivo, Encoding.UTF8)) : new List<string>();
            int indice = linhas.FindIndex(l => l.Split(';').Length > 1 && l.Split(';')[1] == resumo.GetChave());
            if (indice >= 0)
                linhas[indice] = linhaNova;
            else
                linhas.Add(linhaNova);
            File.WriteAllLines(arquivo, linhas, new UTF8Encoding(false));
        }
    }
}
