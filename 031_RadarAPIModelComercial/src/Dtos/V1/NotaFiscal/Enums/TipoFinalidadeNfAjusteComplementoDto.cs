/*
 * Sub-purpose codes 0 to 2. The domain enum also has Complemento and Estorno.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoFinalidadeNfAjusteComplementoDto : ushort
    {
        Nenhum = 0,
        AjusteTransferenciaCredito = 1,
        AjusteAtivoImobilizado = 2,
    }
}
