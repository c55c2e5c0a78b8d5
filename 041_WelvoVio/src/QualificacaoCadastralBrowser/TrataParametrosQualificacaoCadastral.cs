/*
 * Checks that a DadosQualificacaoCadastral has all four of its values and, if one is missing,
 * reports it as a message.
 */
using WelvoVio.QualificacaoCadastralBrowser.Dados;

namespace WelvoVio.QualificacaoCadastralBrowser
{
    internal static class TrataParametrosQualificacaoCadastral
    {
        /// <summary>
        /// Fields are tested in the order Nome, Cpf, DataNascimento, Nis, and the method returns
        /// false at the first null or empty one with its message in inconsistencia. Only presence
        /// is checked, so a value of spaces passes. On success inconsistencia stays empty.
        /// </summary>
        public static bool VerificaArgumentosQualificacaoCadastral(DadosQualificacaoCadastral dadosReceitaQualificacaoCadastral, out string inconsistencia)
        {
            inconsistencia = "";

            if (string.IsNullOrEmpty(dadosReceitaQualificacaoCadastral.Nome))
            {
                inconsistencia = "Nome não foi informado.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaQualificacaoCadastral.Cpf))
            {
                inconsistencia = "CPF não foi informado.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaQualificacaoCadastral.DataNascimento))
            {
                inconsistencia = "Data de nascimento não foi informada.";
                return false;
            }

            if (string.IsNullOrEmpty(dadosReceitaQualificacaoCadastral.Nis))
            {
                inconsistencia = "NIS não foi informado.";
                return false;
            }

            return true;
        }
    }
}
