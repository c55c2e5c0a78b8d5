using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace WK
{
    public static partial class StringHelper
    {
        /// <summary>Cultura padrão do sistema (pt-BR): nomes de dias e meses, separadores.</summary>
        public static CultureInfo StdCultureInfo => CultureInfo.GetCultureInfo("pt-BR");

        /// <summary>Só os dígitos do texto ("123.456.789-01" dá "12345678901"); nulo dá vazio.</summary>
        public static string OnlyNumbers(this string texto)
        {
            return texto == null ? string.Empty : Regex.Replace(texto, @"\D", string.Empty);
        }

        /// <summary>Só letras sem acento e dígitos ("12.345.678/0001-90" dá "12345678000190").</summary>
        public static string OnlySimpleLettersAndNumbers(this string texto)
        {
            return texto == null ? string.Empty : Regex.Replace(texto, "[^A-Za-z0-9]", string.Empty);
        }

        public static bool IsEmpty(string texto) => string.IsNullOrWhiteSpace(texto);

        /// <summary>Horas e minutos do intervalo ("08:30", "-01:15", "27:00"); zero dá vazio.</summary>
        public static string FormatTimeSpanToString(TimeSpan valor)
        {
            if (valor == TimeSpan.Zero) return string.Empty;
            var abs = valor.Duration();
            return (valor < TimeSpan.Zero ? "-" : string.Empty) + ((int)abs.TotalHours).ToString("00") + ":" + abs.Minutes.ToString("00");
        }
    }

    public static partial class DateTimeHelper
    {
        public static DateTime Today => DateTime.Today;
    }

    public static partial class Conversao
    {
        /// <summary>O texto do valor; nulo dá vazio.</summary>
        public static string ParaString(object valor)
        {
            return valor == null ? string.Empty : Convert.ToString(valor, CultureInfo.InvariantCulture);
        }
    }

    public static class ConversaoExtensions
    {
        /// <summary>Horas decimais em TimeSpan (1,5 dá 01:30; -0,25 dá -00:15).</summary>
        public static TimeSpan ParaTimeSpan(this decimal horas)
        {
            return TimeSpan.FromMinutes((double)Math.Round(horas * 60m, 0, MidpointRounding.AwayFromZero));
        }
    }

    /// <summary>Avaliação de valores vindos como objeto (nulo é falso).</summary>
    public static class Eval
    {
        public static bool Bool(object valor)
        {
            if (valor == null || valor is DBNull) return false;
            if (valor is bool b) return b;
            return bool.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture), out bool r) && r;
        }
    }

    public enum Mes
    {
        Janeiro = 1, Fevereiro, Marco, Abril, Maio, Junho, Julho, Agosto, Setembro, Outubro, Novembro, Dezembro
    }

    public enum TipoOrdenacao
    {
        Crescente,
        Decrescente
    }
}

namespace WK.Helpers
{
    /// <summary>Dígitos verificadores de CPF e NIT/PIS/PASEP.</summary>
    public static class VerificadorDigitosHelper
    {
        /// <summary>
        /// CPF válido: onze dígitos, não todos iguais, e os dois verificadores (módulo 11).
        /// Sem apenasNumeros, o texto tem de vir no formato 123.456.789-09.
        /// </summary>
        public static bool EhCPFValido(string cpf, bool apenasNumeros = true)
        {
            if (string.IsNullOrEmpty(cpf)) return false;
            if (!apenasNumeros && !Regex.IsMatch(cpf, @"^\d{3}\.\d{3}\.\d{3}-\d{2}$")) return false;
            var d = StringHelper.OnlyNumbers(cpf);
            if (d.Length != 11 || d.Distinct().Count() == 1) return false;
            int Dv(int n)
            {
                int soma = 0;
                for (int i = 0; i < n; i++) soma += (d[i] - '0') * (n + 1 - i);
                int r = soma % 11;
                return r < 2 ? 0 : 11 - r;
            }
            return Dv(9) == d[9] - '0' && Dv(10) == d[10] - '0';
        }

        /// <summary>
        /// NIT/PIS/PASEP válido: onze dígitos e o verificador pelos pesos 3,2,9,8,7,6,5,4,3,2.
        /// Sem apenasNumeros, o texto tem de vir no formato 123.45678.90-1.
        /// </summary>
        public static bool EhPISPASEPValido(string pis, bool apenasNumeros = true)
        {
            if (string.IsNullOrEmpty(pis)) return false;
            if (!apenasNumeros && !Regex.IsMatch(pis, @"^\d{3}\.\d{5}\.\d{2}-\d$")) return false;
            var d = StringHelper.OnlyNumbers(pis);
            if (d.Length != 11 || d.Distinct().Count() == 1) return false;
            int[] pesos = { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma = 0;
            for (int i = 0; i < 10; i++) soma += (d[i] - '0') * pesos[i];
            int dv = 11 - soma % 11;
            if (dv >= 10) dv = 0;
            return dv == d[10] - '0';
        }
    }
}

namespace WK.Core.Helper
{
    /// <summary>Arquivos temporários dos documentos gerados (na pasta temporária do sistema).</summary>
    public static class ArquivoTemporarioHelper
    {
        public static string Pasta
        {
            get
            {
                var pasta = Path.Combine(Path.GetTempPath(), "RadarTemp");
                Directory.CreateDirectory(pasta);
                return pasta;
            }
        }

        /// <summary>Apaga os temporários cujo nome começa pelo prefixo (os em uso ficam).</summary>
        public static void ExcluiArquivosTemporarios(string prefixo)
        {
            foreach (var arquivo in Directory.GetFiles(Pasta, prefixo + "*"))
            {
                try { File.Delete(arquivo); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// Caminho de um novo temporário com o nome dado (sem caracteres inválidos) e a extensão;
        /// com unico, um sufixo o torna único.
        /// </summary>
        public static string GeraArquivoTemporario(string nome, string extensao, bool unico)
        {
            var limpo = new string((nome ?? string.Empty).Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == ' ' ? '_' : c).ToArray());
            if (unico) limpo += "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            return Path.Combine(Pasta, limpo + extensao);
        }
    }

    public static class InscricaoHelper
    {
        /// <summary>CPF no formato 123.456.789-01; o que não tem onze dígitos volta como veio.</summary>
        public static string FormataCPF(string cpf)
        {
            var d = StringHelper.OnlyNumbers(cpf);
            if (d.Length != 11) return cpf ?? string.Empty;
            return $"{d.Substring(0, 3)}.{d.Substring(3, 3)}.{d.Substring(6, 3)}-{d.Substring(9, 2)}";
        }
    }
}
