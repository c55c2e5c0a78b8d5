/*
 * Sub-purpose with Nenhum = 0 as default. The DTO copy drops Complemento and Estorno.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoFinalidadeNfAjusteComplemento : ushort
    {
        Nenhum = 0,
        AjusteTransferenciaCredito = 1,
        AjusteAtivoImobilizado = 2,
        Complemento = 3,
        Estorno = 4,
    }
}
