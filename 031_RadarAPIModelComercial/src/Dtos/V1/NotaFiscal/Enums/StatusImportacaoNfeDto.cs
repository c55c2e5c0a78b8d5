/*
 * Import outcome. Sucesso = 0 is what an unset value holds.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum StatusImportacaoNfeDto : ushort
    {
        Sucesso = 0,
        SucessoParcial = 1,
        Erro = 2,
    }
}
