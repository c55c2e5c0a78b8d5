/*
 * Turns an array of "key:value" strings into the inputs for filling the Sicalc form;
 * TrataParametrosSicalcWeb checks them and SicalcWebBrowser reads them step by step while it fills
 * the page.
 */
using System;

namespace WelvoVio.SicalcWebBrowser.Dados
{
    public class DadosSicalcWeb
    {
        /// <summary>
        /// Keys are matched after ToUpper, so each constant must be upper case to ever match; the
        /// CNPJ key fills the Cnpj property.
        /// </summary>
        public const string CNPJ_SACADO = "CNPJ";

        public const string CODIGO_RECEITA = "CODIGORECEITA";
        public const string EXTENSAO_RECEITA = "EXTENSAORECEITA";            

        public const string APURACAO = "APURACAO";

        public const string DATA_VENCIMENTO = "DATAVENCIMENTO";

        public const string VALOR_TITULO = "VALORTITULO";

        public const string OBSERVACOES = "OBSERVACOES";

        public const string QUOTA = "QUOTA";

        public const string PERIODO_APURACAO = "PERIODOAPURACAO";

        /// <summary>
        /// All values stay strings. CodigoReceita and ExtensaoReceita are parsed to int only when
        /// the revenue list is searched, and ExtensaoReceita, Observacoes, Quota and
        /// PeriodoApuracao are not required by the validation.
        /// </summary>
        public string Cnpj { get; set; }
        public string CodigoReceita { get; set; }
        public string ExtensaoReceita { get; set; }
        public string Apuracao { get; set; }

        public string DataVencimento { get; set; }
        public string ValorTitulo { get; set; }        
        public string Observacoes { get; set; }
        public string Quota { get; set; }
        public string PeriodoApuracao { get; set; }

        /// <summary>
        /// Same parsing as the qualification record: split at the first colon, the value keeps any
        /// later colons, unknown keys are ignored, the last duplicate wins, and an entry without a
        /// colon throws ArgumentOutOfRangeException from Remove.
        /// </summary>
        public DadosSicalcWeb(string[] parametros)
        {
            string linha;
            for (int i = 0; i < parametros.Length; i++)
            {
                linha = parametros[i];
                string param = linha.Remove(linha.IndexOf(':'));
                linha = linha.Substring(linha.IndexOf(':') + 1);

                switch (param.ToUpper())
                {
                    case CNPJ_SACADO:
                        this.Cnpj = linha;
                        break;
                    case CODIGO_RECEITA:
                        this.CodigoReceita = linha;
                        break;
                    case EXTENSAO_RECEITA:
                        this.ExtensaoReceita = linha;
                        break;
                    case APURACAO:
                        this.Apuracao = linha;
                        break;
                    case DATA_VENCIMENTO:
                        this.DataVencimento = linha;
                        break;
                    case VALOR_TITULO:
                        this.ValorTitulo = linha;
                        break;
                    case OBSERVACOES:
                        this.Observacoes = linha;
                        break;
                    case QUOTA:
                        this.Quota = linha;
                        break;
                    case PERIODO_APURACAO:
                        this.PeriodoApuracao = linha;
                        break;                    
                }
            }
        }
    }
}
