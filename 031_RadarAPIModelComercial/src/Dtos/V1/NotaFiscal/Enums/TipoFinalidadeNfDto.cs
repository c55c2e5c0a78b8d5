/*
 * Purpose codes 1 to 4 and 99. ManifestacaoDestinatario = 100 exists only in the domain enum.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoFinalidadeNfDto : ushort
    {
        Normal = 1,
        Complementar = 2,
        Ajuste = 3,
        Devolucao = 4,
        Outros = 99,
    }
}
