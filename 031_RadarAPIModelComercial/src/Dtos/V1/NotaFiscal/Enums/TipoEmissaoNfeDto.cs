/*
 * Emission modes 1 to 64, declared without [Flags]. A combined value such as 6 therefore prints as
 * a number.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoEmissaoNfeDto : ushort
    {
        Normal = 1,
        ContingenciaFsIa = 2,
        ContingenciaScan = 4,
        ContingenciaEpec = 8,
        ContingenciaFsDa = 16,
        ContingenciaSvcAn = 32,
        ContingenciaSvcRs = 64
    }
}
