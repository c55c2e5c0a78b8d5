/*
 * Checks that a date written by HelperDatas.ToString and parsed back by HelperDatas.ToDateTime
 * comes back equal while the current culture uses another date separator.
 */
using System.Globalization;
using Radar.API.Connection.Helpers;
using Xunit;

namespace Radar.API.Connection.Tests;

public class HelperDatasTests
{
    [Fact]
    public void Data_volta_igual_com_cultura_de_outro_separador()
    {
        var cultura = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var data = new DateTime(2024, 12, 25);

            Assert.Equal(data, HelperDatas.ToDateTime(HelperDatas.ToString(data, isEmptyReturn: false)));
        }
        finally
        {
            // Restored in finally so the changed culture doesn't leak into later tests on this
            // thread, even when the assertion fails.
            CultureInfo.CurrentCulture = cultura;
        }
    }
}
