/*
 * Shared value types and helpers for the WK namespace. MesAno and Competencia reduce month and
 * year to one integer (year times 100 plus month), and equality, hashing and ordering all compare
 * that integer. MinValue serves three roles: the zero value, the result of any failed Parse, and
 * the "00/0000" text. Competencia adds month 13 and folds it back into December when converted to
 * MesAno. ChaveComposta orders and prints a two-part numeric code. The remaining static classes,
 * exceptions and list extensions are small independent utilities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WK
{
    /// <summary>
    /// Mês/ano de um período (bloqueio, visualização, início de adicional).
    /// </summary>
    [Serializable]
    public struct MesAno : IComparable, IComparable<MesAno>
    {
        /// <summary>
        /// Month 0 and year 0 give Valor 0, which is below every real month. Adiciona returns it
        /// unchanged.
        /// </summary>
        public static readonly MesAno MinValue = new MesAno(0, 0);
        /// <summary>
        /// Valor 999912, the twelfth month of the last four-digit year.
        /// </summary>
        public static readonly MesAno MaxValue = new MesAno(12, 9999);

        /// <summary>
        /// The int arguments are cast unchecked to byte and ushort, so only 0–255 and 0–65535 keep
        /// their value (a month of 256 would be stored as 0).
        /// </summary>
        public MesAno(int mes, int ano)
        {
            Mes = (byte)mes;
            Ano = (ushort)ano;
        }

        public byte Mes { get; set; }
        public ushort Ano { get; set; }

        /// <summary>
        /// 03/2024 gives 202403. Because a month stays below 100, the year decides ordering first:
        /// 12/2023 (202312) sorts before 01/2024 (202401).
        /// </summary>
        private int Valor => Ano * 100 + Mes;

        /// <summary>Soma meses, virando o ano (12/2024 + 1 = 01/2025).</summary>
        public MesAno Adiciona(int meses)
        {
            // MinValue is returned as is, so adding months to an empty period keeps it empty
            // instead of producing a month of year 0.
            if (this == MinValue) return this;
            // Counts months from year 0 with a zero-based month, then splits the sum back: 01/2025
            // minus 1 gives total 2025*12 + 0 − 1 = 24299, so month 24299 % 12 + 1 = 12 and year
            // 24299 / 12 = 2024.
            int total = Ano * 12 + (Mes - 1) + meses;
            return new MesAno(total % 12 + 1, total / 12);
        }

        /// <summary>
        /// Math.Max keeps DateTime from rejecting year or month 0: MinValue yields 01/01/0001, and
        /// a real year with month 0 yields 1 January.
        /// </summary>
        public DateTime DataInicial => new DateTime(Math.Max((int)Ano, 1), Math.Max((int)Mes, 1), 1);

        public int CompareTo(MesAno other) => Valor.CompareTo(other.Valor);
        /// <summary>
        /// Anything that is not a MesAno, null included, makes this instance compare as greater.
        /// </summary>
        public int CompareTo(object obj) => obj is MesAno m ? CompareTo(m) : 1;
        /// <summary>
        /// Equals and GetHashCode both use Valor, so equal periods always hash alike.
        /// </summary>
        public override bool Equals(object obj) => obj is MesAno m && m.Valor == Valor;
        public override int GetHashCode() => Valor;
        public static bool operator ==(MesAno a, MesAno b) => a.Valor == b.Valor;
        public static bool operator !=(MesAno a, MesAno b) => a.Valor != b.Valor;
        public static bool operator <(MesAno a, MesAno b) => a.Valor < b.Valor;
        public static bool operator >(MesAno a, MesAno b) => a.Valor > b.Valor;
        public static bool operator <=(MesAno a, MesAno b) => a.Valor <= b.Valor;
        public static bool operator >=(MesAno a, MesAno b) => a.Valor >= b.Valor;

        public override string ToString() => this == MinValue ? "00/0000" : string.Format("{0:00}/{1:0000}", Mes, Ano);

        /// <summary>Lê "MM/aaaa"; texto vazio ou inválido dá MinValue.</summary>
        public static MesAno Parse(string texto)
        {
            // A null text is treated as empty, and the text must split into exactly two parts:
            // "3/2024" is accepted as 03/2024, while "13/2024", "03-2024", "03/2024/1" and "03/0"
            // all give MinValue.
            var partes = (texto ?? "").Split('/');
            if (partes.Length == 2 && int.TryParse(partes[0], out int m) && int.TryParse(partes[1], out int a) && m >= 1 && m <= 12 && a > 0)
                return new MesAno(m, a);
            return MinValue;
        }
    }

    /// <summary>
    /// Competência da folha: mês 1 a 12, e 13 para o 13º salário.
    /// </summary>
    [Serializable]
    public struct Competencia : IComparable, IComparable<Competencia>
    {
        /// <summary>
        /// Month 0 and year 0: the empty competence, Valor 0, also returned by a failed Parse.
        /// </summary>
        public static readonly Competencia MinValue = new Competencia(0, 0);
        /// <summary>
        /// Month 13 of year 9999, Valor 999913, above every parsed month of a four-digit year.
        /// </summary>
        public static readonly Competencia MaxValue = new Competencia(13, 9999);

        public Competencia(int mes, int ano)
        {
            // Same unchecked byte/ushort casts as MesAno: values beyond 255 or 65535 do not
            // survive.
            Mes = (byte)mes;
            Ano = (ushort)ano;
        }

        /// <summary>
        /// A MesAno carries month 1–12 (or 0 for its MinValue) straight across.
        /// </summary>
        public Competencia(MesAno mesAno) : this(mesAno.Mes, mesAno.Ano) { }

        public byte Mes { get; set; }
        public ushort Ano { get; set; }

        /// <summary>
        /// 13/2024 gives 202413, placing the 13th salary after 12/2024 (202412) and before 01/2025
        /// (202501).
        /// </summary>
        private int Valor => Ano * 100 + Mes;

        /// <summary>
        /// Built from DateTimeHelper.Now, so the current competence is a month 1–12, never 13.
        /// </summary>
        public static Competencia Atual => new Competencia(DateTimeHelper.Now.Month, DateTimeHelper.Now.Year);

        /// <summary>O 13º cai no mês/ano de dezembro.</summary>
        public MesAno ParaMesAno() => this == MinValue ? MesAno.MinValue : new MesAno(Math.Min((int)Mes, 12), Ano);

        /// <summary>
        /// Goes through ParaMesAno: 13/2024 starts on 01/12/2024, and MinValue on 01/01/0001.
        /// </summary>
        public DateTime DataInicial => ParaMesAno().DataInicial;

        /// <summary>
        /// When a equals b, Max and Min both return b.
        /// </summary>
        public static Competencia Max(Competencia a, Competencia b) => a > b ? a : b;
        public static Competencia Min(Competencia a, Competencia b) => a < b ? a : b;

        public int CompareTo(Competencia other) => Valor.CompareTo(other.Valor);
        /// <summary>
        /// As in MesAno, a non-Competencia argument, null included, makes this instance compare as
        /// greater.
        /// </summary>
        public int CompareTo(object obj) => obj is Competencia c ? CompareTo(c) : 1;
        public override bool Equals(object obj) => obj is Competencia c && c.Valor == Valor;
        public override int GetHashCode() => Valor;
        public static bool operator ==(Competencia a, Competencia b) => a.Valor == b.Valor;
        public static bool operator !=(Competencia a, Competencia b) => a.Valor != b.Valor;
        public static bool operator <(Competencia a, Competencia b) => a.Valor < b.Valor;
        public static bool operator >(Competencia a, Competencia b) => a.Valor > b.Valor;
        public static bool operator <=(Competencia a, Competencia b) => a.Valor <= b.Valor;
        public static bool operator >=(Competencia a, Competencia b) => a.Valor >= b.Valor;

        public override string ToString() => this == MinValue ? "00/0000" : string.Format("{0:00}/{1:0000}", Mes, Ano);

        public static Competencia Parse(string texto)
        {
            var partes = (texto ?? "").Split('/');
            // Same rules as MesAno.Parse, except that month 13 is accepted: "13/2024" parses,
            // "14/2024" gives MinValue.
            if (partes.Length == 2 && int.TryParse(partes[0], out int m) && int.TryParse(partes[1], out int a) && m >= 1 && m <= 13 && a > 0)
                return new Competencia(m, a);
            return MinValue;
        }
    }

    /// <summary>
    /// Código composto de dois números ("0001-000123"), como o dos adicionais coletivos.
    /// </summary>
    [Serializable]
    public struct ChaveComposta : IComparable
    {
        /// <summary>
        /// 0-0 is also the failed Parse result, so parsing "0-0" cannot be told apart from a
        /// failure.
        /// </summary>
        public static readonly ChaveComposta MinValue = new ChaveComposta(0, 0);

        public ChaveComposta(uint parte1, uint parte2)
        {
            Parte1 = parte1;
            Parte2 = parte2;
        }

        public uint Parte1 { get; set; }
        public uint Parte2 { get; set; }

        /// <summary>
        /// Orders by Parte1 first, and by Parte2 only on a tie: 0002-000001 sorts after
        /// 0001-999999. A non-ChaveComposta argument compares as greater.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is ChaveComposta c)) return 1;
            int r = Parte1.CompareTo(c.Parte1);
            return r != 0 ? r : Parte2.CompareTo(c.Parte2);
        }

        public override bool Equals(object obj) => obj is ChaveComposta c && c.Parte1 == Parte1 && c.Parte2 == Parte2;
        /// <summary>
        /// The multiplication is unchecked uint arithmetic and may wrap; the XOR result is then
        /// reinterpreted as int.
        /// </summary>
        public override int GetHashCode() => (int)(Parte1 * 1000003 ^ Parte2);
        public static bool operator ==(ChaveComposta a, ChaveComposta b) => a.Equals(b);
        public static bool operator !=(ChaveComposta a, ChaveComposta b) => !a.Equals(b);
        /// <summary>
        /// Pads to at least 4 and 6 digits, so (1, 123) prints "0001-000123". Larger parts print in
        /// full.
        /// </summary>
        public override string ToString() => string.Format("{0:0000}-{1:000000}", Parte1, Parte2);

        public static ChaveComposta Parse(string texto)
        {
            // "0001-000123" and " 1 - 123 " both give (1, 123). A text without a dash, such as
            // "123", goes to the next branch.
            var partes = (texto ?? "").Split('-');
            if (partes.Length == 2 && uint.TryParse(partes[0].Trim(), out uint a) && uint.TryParse(partes[1].Trim(), out uint b))
                return new ChaveComposta(a, b);
            // A single number becomes the second part with a zero first part: "123" gives (0,
            // 123). Any other text, including an empty one, gives MinValue.
            if (uint.TryParse((texto ?? "").Trim(), out uint s)) return new ChaveComposta(0, s);
            return MinValue;
        }
    }

    public enum TipoValor
    {
        Nulo,
        Valor,
        Percentual,
        Quantidade
    }

    public enum Posicao
    {
        Esquerda,
        Direita
    }

    public static class DesignModeHelper
    {
        /// <summary>Verdadeiro fora do designer (sempre, num programa em execução).</summary>
        public static bool Nao => System.ComponentModel.LicenseManager.UsageMode != LicenseUsageMode.Designtime;
    }

    public static class CollectionHelper
    {
        /// <summary>Envoltório sincronizado sobre a mesma lista: as mudanças valem para ela.</summary>
        public static ArrayList GetSynchronizedList(ArrayList list)
        {
            return ArrayList.Synchronized(list);
        }

        /// <summary>
        /// Unlike ToDictionary, a repeated key does not throw: the last item with that key wins. A
        /// null key still throws from the Dictionary indexer.
        /// </summary>
        public static Dictionary<TKey, TValue> MontaDictionary<TKey, TValue>(this IEnumerable<TValue> itens, Func<TValue, TKey> chave)
        {
            var dict = new Dictionary<TKey, TValue>();
            foreach (var item in itens)
                dict[chave(item)] = item;
            return dict;
        }

        public static List<T> CloneGenericList<T>(IEnumerable<T> lista)
        {
            // Items implementing ICloneable are replaced by their Clone result. All other items,
            // including non-cloneable references, are copied into the new list as the same
            // objects.
            return lista.Select(x => x is ICloneable c ? (T)c.Clone() : x).ToList();
        }
    }

    public static class EnumHelper
    {
        /// <summary>Descrição do valor ([Description]), ou o nome quando não há.</summary>
        public static string GetDescricao(this Enum valor)
        {
            // ToString of a combined flags value ("A, B") or an undefined number names no field,
            // so GetField returns null and that text itself is returned.
            if (valor == null) return string.Empty;
            var campo = valor.GetType().GetField(valor.ToString());
            if (campo == null) return valor.ToString();
            var attr = campo.GetCustomAttribute<DescriptionAttribute>();
            return attr != null ? attr.Description : valor.ToString();
        }

        public static string GetDescricao<T>(T valor) where T : struct
        {
            // The boxing cast to Enum throws InvalidCastException when T is a struct that is not
            // an enum.
            return GetDescricao((Enum)(object)valor);
        }

        /// <summary>Cada valor simples do enum contido no valor de flags (o zero incluído).</summary>
        public static IEnumerable GetFlags(Enum valor)
        {
            // Example: with members None=0, A=1, B=2, C=4 and AB=3, the value 3 yields A and B. AB
            // is skipped because 3 is not a single bit, and None appears only when the value is 0.
            ulong v = Convert.ToUInt64(valor);
            var lista = new List<Enum>();
            foreach (Enum item in Enum.GetValues(valor.GetType()))
            {
                ulong i = Convert.ToUInt64(item);
                if (i == 0)
                {
                    if (v == 0) lista.Add(item);
                }
                else if ((i & (i - 1)) == 0 && (v & i) == i)
                {
                    lista.Add(item);
                }
            }
            return lista;
        }
    }

    public static partial class StringHelper
    {
        public static string FirstCharToUpper(string texto)
        {
            // Null or empty text is returned unchanged. Only the first char is changed, using the
            // current culture's ToUpper.
            if (string.IsNullOrEmpty(texto)) return texto;
            return char.ToUpper(texto[0]) + texto.Substring(1);
        }

        public static string FormatDateTimeToString(DateTime data)
        {
            // DateTime.MinValue, the unset date, prints as empty text rather than 01/01/0001
            // 00:00:00.
            return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy HH:mm:ss");
        }
    }

    public static partial class DateTimeHelper
    {
        public static DateTime Now => DateTime.Now;

        /// <summary>
        /// True for any time of day on 01/01/0001, not only midnight.
        /// </summary>
        public static bool EhDataZerada(DateTime data) => data.Date == DateTime.MinValue.Date;

        /// <summary>
        /// On equal dates, b is returned.
        /// </summary>
        public static DateTime MaiorData(DateTime a, DateTime b) => a > b ? a : b;

        public static DateTime MontaData(int ano, int mes, int dia)
        {
            // Clamps the day to the month's length: (2023, 2, 31) gives 28/02/2023 and (2024, 2,
            // 31) gives 29/02/2024. A day below 1 or an invalid month still throws from DateTime.
            return new DateTime(ano, mes, Math.Min(dia, DateTime.DaysInMonth(ano, mes)));
        }
    }

    public static partial class Conversao
    {
        public static ushort ParaUshort(object valor)
        {
            if (valor == null) return 0;
            // When TryParse fails, it leaves r at 0, so "−1", "1.5", "70000" and any non-numeric
            // text all return 0.
            ushort.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture), out ushort r);
            return r;
        }
    }

    /// <summary>Erro de consistência que a tela mostra ao usuário.</summary>
    [Serializable]
    public class WKConsistenciaException : Exception
    {
        public WKConsistenciaException(string message) : base(message) { }
    }

    /// <summary>Uma ocorrência (aviso/erro) de um processamento.</summary>
    [Serializable]
    public class OcorrenciaException : Exception
    {
        public OcorrenciaException(string message) : base(message) { }
        public OcorrenciaException(string message, string detalhe) : base(message) { DetalheMessage = detalhe; }

        /// <summary>
        /// Starts empty; only the two-argument constructor sets it.
        /// </summary>
        public string DetalheMessage { get; set; } = string.Empty;
    }

    public static class FormatacaoExtensions
    {
        /// <summary>Junta o complemento à descrição: no lugar do "*", ou depois dela.</summary>
        public static string MontaComplemento(this string descricao, string complemento)
        {
            // With no complemento, every "*" is removed and the ends trimmed: "Horas extras *"
            // becomes "Horas extras".
            if (string.IsNullOrEmpty(complemento)) return descricao.Replace("*", string.Empty).Trim();
            // Every "*" is replaced: ("Horas extras *", "50%") gives "Horas extras 50%", while
            // ("Adicional", "noturno") gives "Adicional noturno". This branch does not trim.
            return descricao.Contains("*") ? descricao.Replace("*", complemento) : descricao + " " + complemento;
        }

        public static string ParaString(this bool valor) => valor ? "Sim" : "Não";

        public static string FormatDecimalToString(this decimal valor, int casas)
        {
            // Uses pt-BR separators regardless of the machine culture: 1234.5 with 2 places gives
            // "1.234,50".
            return valor.ToString("N" + casas, CultureInfo.GetCultureInfo("pt-BR"));
        }
    }

    [Serializable]
    public class OcorrenciaCollection : List<OcorrenciaException>
    {
    }
}

namespace WK.Radar.Biz.Ocorrencias
{
    using WK;

    /// <summary>Ocorrência ligada a uma empresa.</summary>
    [Serializable]
    public class OcorrenciaEmpresaException : OcorrenciaException
    {
        public OcorrenciaEmpresaException(string empresa, string message, string detalhe) : base(message, detalhe)
        {
            Empresa = empresa;
        }

        /// <summary>
        /// Set only by the constructor; the message and detail go to the base OcorrenciaException.
        /// </summary>
        public string Empresa { get; }
    }
}

namespace WK.Extensions
{
    using WK;

    public static class Extensoes
    {
        public static void AddOnce<T>(this IList<T> lista, T item)
        {
            // Contains compares with the items' Equals and scans the whole list on each call.
            if (!lista.Contains(item)) lista.Add(item);
        }

        public static void AddIfNotNull<T>(this IList<T> lista, T item) where T : class
        {
            // Null items are skipped silently instead of being stored.
            if (item != null) lista.Add(item);
        }

    }
}
