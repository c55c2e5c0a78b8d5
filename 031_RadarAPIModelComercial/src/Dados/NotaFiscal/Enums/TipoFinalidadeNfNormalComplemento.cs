/*
 * Sub-purpose codes 0 to 2, with Nenhum = 0 as the default value.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoFinalidadeNfNormalComplemento : ushort
    {
        Nenhum = 0,
        NormalOutras = 1,
        Complemento = 2,
    }
}
