/*
 * Read-side record grouping each tax block of one nota fiscal item into its own DTO, one property
 * per tax, with no logic of its own.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadNotaFiscalItemTributosDto
{
    public ReadNotaFiscalItemTributoIcmsDto Icms { get; set; }

    public ReadNotaFiscalItemTributoIcmsStDto IcmsSt { get; set; }

    public ReadNotaFiscalItemTributoIcmsUfDestinoDto IcmsUfDestino { get; set; }

    public ReadNotaFiscalItemTributoIpiDto Ipi { get; set; }

    /// <summary>
    /// Pis and Cofins share one DTO type, and PisSt and CofinsSt share another, so both carry
    /// identical fields.
    /// </summary>
    public ReadNotaFiscalItemTributoPisCofinsDto Pis { get; set; }

    public ReadNotaFiscalItemTributoPisCofinsStDto PisSt { get; set; }

    public ReadNotaFiscalItemTributoPisCofinsDto Cofins { get; set; }

    public ReadNotaFiscalItemTributoPisCofinsStDto CofinsSt { get; set; }

    public ReadNotaFiscalItemTributoDevolvidoDto TributoDevolvido { get; set; }
}
