/*
 * Document module over ushort with values 1, 2 and 4; no member is 0.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Documento
{
    public enum ModuloDocumentoDto : ushort
    {
        ComprasFiscal = 1,
        ComercialFiscal = 2,
        Outros = 4
    }
}
