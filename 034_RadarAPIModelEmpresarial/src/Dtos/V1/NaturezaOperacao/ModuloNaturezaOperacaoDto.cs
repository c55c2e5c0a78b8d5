/*
 * Operation nature module over ushort with values 1, 2 and 4; no member is zero.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.NaturezaOperacao
{
    public enum ModuloNaturezaOperacaoDto : ushort
    {
        Compras = 1,
        Comercial = 2,
        EscritaFiscal = 4
    }
}
