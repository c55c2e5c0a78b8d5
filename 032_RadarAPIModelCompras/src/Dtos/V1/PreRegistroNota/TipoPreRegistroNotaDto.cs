/*
 * Matches the ushort-backed TipoPreRegistroNotas exactly, from Invalido 0 through ImportacaoCTe 3.
 */
namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNota
{
    public enum TipoPreRegistroNotaDto : ushort
    {
        Invalido = 0,
        LancamentoManual = 1,
        ImportacaoNFe,
        ImportacaoCTe
    }
}
