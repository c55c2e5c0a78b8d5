/*
 * Turns an array of "key:value" strings into a record of name, CPF, birth date and NIS, which
 * TrataParametrosQualificacaoCadastral then checks for missing fields.
 */
using System;

namespace WelvoVio.QualificacaoCadastralBrowser.Dados
{
    public class DadosQualificacaoCadastral
    {
        public const string NOME = "NOME";

        public const string CPF = "CPF";

        public const string DATA_NASCIMENTO = "DATANASCIMENTO";

        public const string NIS = "NIS";


        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string DataNascimento { get; set; }
        public string Nis { get; set; }
        /// <summary>
        /// Each entry is split at its first colon and the key is compared after ToUpper, so
        /// "nome:Ana" fills Nome with "Ana", while everything after the first colon is kept, so
        /// "NIS:1:2" gives "1:2". Unknown keys are ignored and a repeated key keeps its last value.
        /// An entry with no colon makes Remove(-1) throw ArgumentOutOfRangeException.
        /// </summary>
        public DadosQualificacaoCadastral(string[] parametros)
        {
            string linha;
            for (int i = 0; i < parametros.Length; i++)
            {
                linha = parametros[i];
                string param = linha.Remove(linha.IndexOf(':'));
                linha = linha.Substring(linha.IndexOf(':') + 1);

                switch (param.ToUpper())
                {
                    case NOME:
                        this.Nome = linha;
                        break;
                    case CPF:
                        this.Cpf = linha;
                        break;
                    case DATA_NASCIMENTO:
                        this.DataNascimento = linha;
                        break;
                    case NIS:
                        this.Nis = linha;
                        break;
                }
            }
        }
    }
}
