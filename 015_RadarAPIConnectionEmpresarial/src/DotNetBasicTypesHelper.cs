/*
 * Converts between native layouts and .NET types through raw pointers. Currency is read as the
 * 64-bit integer behind tagCY and scaled, while dates, times and strings go through Module1 calls.
 */
using System;
using System.Globalization;
using ATL;
using NativeLayouts;

public class DotNetBasicTypesHelper
{
    public unsafe static decimal ToDecimal(tagCY* src, int decimais)
    {
        int num2 = 10;
        // FromOACurrency assumes four implied decimals, so raw 12345678 becomes 1234.5678; for
        // four or fewer requested decimals that is the result.
        decimal d = decimal.FromOACurrency(*(long*)src);
        if (decimais <= 4)
        {
            return d;
        }

        int num3 = d.ToString(new CultureInfo("pt-BR")).LastIndexOf(',');
        // With no decimal comma, the value is divided by 10 once for each requested decimal above
        // four.
        if (num3 == -1)
        {
            for (int i = 4; i < decimais; i++)
            {
                d /= num2;
            }
            return d;
        }
        long num4 = *(long*)src;
        CultureInfo provider = new CultureInfo("pt-BR");
        // Raw 12345678 prints 8 characters and d prints 1234,5678 with its comma at index 4, so
        // num5 is 4. Asking for 6 decimals then divides by 10 twice, giving 12.345678. If num5
        // already reaches decimais, d comes back unscaled.
        int num5 = num4.ToString(provider).Length - num3;
        if (num5 < decimais)
        {
            int num6 = num5;
            int num7 = decimais - num6;
            if (num7 > 0)
            {
                do
                {
                    decimal divisor = num2;
                    d /= divisor;
                    num7--;
                }
                while (num7 > 0);
            }
        }
        return d;
    }

    public unsafe static decimal ToDecimal(tagCY* src)
    {
        return decimal.FromOACurrency(*(long*)src);
    }

    public unsafe static decimal ConverteFromCurrencyToDecimal(tagCY* vIn)
    {
        // Fixed four-decimal scale: raw 12345 gives 1.2345.
        int num = 10000;
        decimal num2 = new decimal(*(long*)vIn);
        decimal divisor = num;
        return num2 / divisor;
    }

    public unsafe static decimal ConverteFromCurrency8ToDecimal(tagCY* vIn)
    {
        // Fixed eight-decimal scale: raw 150000000 gives 1.5.
        int num = 100000000;
        decimal num2 = new decimal(*(long*)vIn);
        decimal divisor = num;
        return num2 / divisor;
    }

    public unsafe static void TimeSpanToREG_WKHMS(REG_WKHMS* regWKHMS, TimeSpan timeSpan)
    {
        // Only the Hours, Minutes and Seconds components go across, so a span of one day and two
        // hours sets hour 2.
        int numHora = timeSpan.Hours;
        int numMinuto = timeSpan.Minutes;
        int numSegundo = timeSpan.Seconds;
        Module1.SetHoraMinutoSegundo(regWKHMS, numHora, numMinuto, numSegundo);
    }

    public unsafe static void DateTimeToREG_WKDMA(REG_WKDMA* regWKDMA, DateTime data)
    {
        // At DateTime.MinValue, the default, the native date is left as it was.
        if (data > DateTime.MinValue)
        {
            ushort ano = (ushort)data.Year;
            ushort mes = (ushort)data.Month;
            ushort dia = (ushort)data.Day;
            Module1.SetDiaMesAno(regWKDMA, dia, mes, ano);
        }
    }

    public unsafe static DateTime REG_WKDMAToDateTime(REG_WKDMA* regWKDMA)
    {
        DateTime result = default(DateTime);
        int num;
        // Only raw values 2 through 1048247 are decoded; any other value gives default(DateTime),
        // including negatives, which read as large unsigned values.
        uint valor = (uint)(*(int*)regWKDMA);
        if (valor >= 2u && valor <= 1048247u)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        if ((byte)num != 0)
        {
            int dia = Module1.GetDia(regWKDMA);
            int mes = Module1.GetMes(regWKDMA);
            int ano = Module1.GetAno(regWKDMA);
            result = new DateTime(ano, mes, dia);
        }
        return result;
    }

    public unsafe static string ReadAtlString(NativeHandle* src)
    {
        return Module1.AtlStringToManaged(src);
    }

    public unsafe static string ReadStdString(NativeString* src)
    {
        return Module1.StdStringToManaged(src);
    }
}
