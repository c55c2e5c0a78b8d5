/*
 * Import outcome. Zero is Sucesso, so an unset value reads as Sucesso.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum StatusImportacaoNfe : ushort
    {
        Sucesso = 0,
        SucessoParcial = 1,
        Erro = 2,
    }
}
