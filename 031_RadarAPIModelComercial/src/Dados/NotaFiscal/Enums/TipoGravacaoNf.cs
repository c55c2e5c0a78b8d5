/*
 * Save mode codes 0 to 5. The DTO exposes only Gravar, Emitir and Registrar.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoGravacaoNf : ushort
    {
        Gravar = 0,
        Emitir = 1,
        Registrar = 2,
        GravarSemDua = 3,
        GravarComDuaScp = 4,
        GravarComDuaCRP = 5,
    }
}
