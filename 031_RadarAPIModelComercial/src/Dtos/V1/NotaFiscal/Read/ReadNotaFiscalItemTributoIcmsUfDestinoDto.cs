/*
 * Carries eight double values for one item's IcmsUfDestino figures. Each stays 0 until set, and
 * being a record, two instances are equal when every value matches.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributoIcmsUfDestinoDto
{
    #region // Properties

    public double BaseCalculo { get; set; }

    public double ValorIcmsUfDestino { get; set; }

    public double ValorIcmsUfRemetente { get; set; }

    public double ValorFcpUfDestino { get; set; }

    public double AliquotaIcmsInterestadual { get; set; }

    public double AliquotaInternaIcmsUfDestino { get; set; }

    public double AliquotaFcpUfDestino { get; set; }

    public double PercentualPartilhaIcmsUfDestino { get; set; }

    #endregion
}
