/*
 * Lists the ushort codes Invalido 0, LancamentoManual 1, ImportacaoNFe 2 and ImportacaoCTe 3.
 */
namespace Radar.API.Model.Compras.Dados.PreRegistroNotas
{
    public enum TipoPreRegistroNotas : ushort
    {
        Invalido = 0,
        LancamentoManual = 1,
        ImportacaoNFe,
        ImportacaoCTe
    }
}
