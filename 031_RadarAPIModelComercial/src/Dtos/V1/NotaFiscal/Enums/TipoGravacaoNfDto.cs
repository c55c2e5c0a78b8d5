/*
 * Only Gravar, Emitir and Registrar. Domain codes 3 to 5 have no DTO member.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoGravacaoNfDto : ushort
    {
        Gravar = 0,
        Emitir = 1,
        Registrar = 2
    }
}
