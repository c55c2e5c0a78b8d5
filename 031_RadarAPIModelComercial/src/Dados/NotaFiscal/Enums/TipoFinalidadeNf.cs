/*
 * Purpose codes 1 to 4, 99 and 100. The unset default 0 matches no member.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoFinalidadeNf : ushort
    {
        Normal = 1,
        Complementar = 2,
        Ajuste = 3,
        Devolucao = 4,
        Outros = 99,
        ManifestacaoDestinatario = 100,
    }
}
