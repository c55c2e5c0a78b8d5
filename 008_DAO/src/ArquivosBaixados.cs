/*
 * Collects the 44-digit keys of XML files already stored for a registration, so callers can test a
 * key or add one. The folder searched, recursively, is the download root, then the CPF (or the
 * CNPJ when CPF is empty), then CTe or NFe; it is created when missing.
 */
using DAO.Model;
using System.Collections.Generic;
using System.IO;

namespace DAO
{
    public class ArquivosBaixados
    {
        private List<string> keys;

        public ArquivosBaixados(ModelCadastro cadastro)
        {
            string path = Path.Combine(cadastro.GetDownload(), string.IsNullOrEmpty(cadastro.GetCpf()) ? cadastro.GetCnpjSemMascara() : cadastro.GetCpfSemMascara(), cadastro.IsCTe() ? "CTe" : "NFe");
            if(!Directory.Exists(path))
                Directory.CreateDirectory(path);
            var directory = new DirectoryInfo(path);
            var files = directory.GetFiles("*.xml", SearchOption.AllDirectories);
            this.keys = new List<string>();
            for(int i = 0; i < files.Length; i++)
            {
                // Only names with exactly 44 digits count: CFe plus a key plus .xml qualifies, but
                // any extra digit anywhere in the name excludes it.
                string chave = Rotinas.SomenteNumeros(files[i].Name);
                if(chave.Length == 44)
                    this.keys.Add(chave);
            }
        }

        public bool VerificaChave(string key)
        {
            foreach(string k in this.keys)
            {
                if(key.Equals(k))
                {
                    return true;
                }
            }
            return false;
        }

        public void AddChave(string key)
        {
            this.keys.Add(key);
        }
    }
}
