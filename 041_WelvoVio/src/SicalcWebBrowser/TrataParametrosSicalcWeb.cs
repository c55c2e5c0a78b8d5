/*
 * Checks that the five values the Sicalc automation needs are present before the browser is
 * started.
 */
using WelvoVio.SicalcWebBrowser.Dados;

namespace WelvoVio.SicalcWebBrowser
{
    internal static class TrataParametrosSicalcWeb
    {
        /// <summary>
        /// Tests Cnpj, CodigoReceita, DataVencimento, Apuracao and ValorTitulo in that order and
        /// stops at the first null or empty one, putting its message in inconsistencia. Only
        /// presence is checked, so a non-numeric CodigoReceita passes here and only fails later in
        /// Int32.Parse.
        /// </summary>
        public static bool VerificaArgumentosSicalcWeb(DadosSicalcWeb dadosReceitaSicalcWeb, out string inconsistencia)
        {
            inconsistencia = "";

            if (string.IsNullOrEmpty(dadosReceitaSicalcWeb.Cnpj))
            {
                inconsistencia = "Cnpj não foi informado.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaSicalcWeb.CodigoReceita))
            {
                inconsistencia = "Código da receita não foi informado.";
                return false;
            }        

            if (string.IsNullOrEmpty(dadosReceitaSicalcWeb.DataVencimento))
            {
                inconsistencia = "Data de vencimento não foi informada.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaSicalcWeb.Apuracao))
            {
                inconsistencia = "Data da apuração não foi informada.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaSicalcWeb.ValorTitulo))
            {
                inconsistencia = "Valor do título não foi informado.";
                return false;
            }

            return true;
        }
    }
}
