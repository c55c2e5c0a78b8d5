/*
 * Static helpers for stripping non-digits, date-window checks, caret placement in a masked field
 * of up to 44 digits, and timestamp text.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DAO
{
    public class Rotinas
    {
        /// <summary>
        /// Null gives an empty string; every character outside 0-9 is removed.
        /// </summary>
        public static string SomenteNumeros(string str)
        {
            if(str != null)
                return Regex.Replace(str, @"[^0123456789]", "");
            return "";
        }

        /// <summary>
        /// A null or empty date counts as in range; any other text must match dd/MM/yyyy exactly or
        /// ParseExact throws FormatException.
        /// </summary>
        public static bool EstaForaPrazo(string data, int qtdDiasDife)
        {
            if (string.IsNullOrEmpty(data))
                return false;
            DateTime dateTime1 = DateTime.ParseExact(data, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            DateTime dateTime2 = DateTime.Now;
            return DiferencaDias(dateTime1, dateTime2) > qtdDiasDife;
        }

        /// <summary>
        /// Whole days only, truncated: 01/03 00:00 to 10/03 14:00 gives 9, and the result is
        /// negative when data2 is earlier.
        /// </summary>
        public static int DiferencaDias(DateTime data1, DateTime data2)
        {
            TimeSpan interval = data2 - data1;
            return interval.Days;
        }

        /// <summary>
        /// Adds one to the digit count for each limit reached, then caps the result at
        /// clickedPosition; 9 digits pass 3, 7 and 9, giving 12.
        /// </summary>
        public static int GetPositionWithoutMask(string inputText, int clickedPosition)
        {
            int tamanho = Rotinas.SomenteNumeros(inputText).Length;
            int posicao = tamanho;
            if(tamanho >= 3 && tamanho <= 44)
            {
                int[] limites = { 3, 7, 9, 12, 15, 19, 21, 23, 26, 29, 32, 35, 37, 39, 41, 42, 44 };
                foreach(int limite in limites)
                {
                    if(tamanho >= limite)
                        ++posicao;
                }
            }
            if(clickedPosition < posicao)
                posicao = clickedPosition;
            return posicao;
        }

        public static string GetTime(string format)
        {
            if(string.IsNullOrEmpty(format))
                throw new ArgumentNullException("A pattern não pode ser NULL!");
            return DateTime.Now.ToString(format);
        }
    }
}
