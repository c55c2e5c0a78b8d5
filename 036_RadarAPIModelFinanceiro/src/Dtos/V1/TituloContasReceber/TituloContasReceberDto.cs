/*
 * Two ushort enums: date kinds numbered 0 to 4, and situation bit flags that can be combined.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber
{
    public enum TipoDataDto : ushort
    {
        Emissao = 0,
        Vencimento = 1,
        Saida = 2,
        Baixa = 3,
        VencimentoOriginal = 4
    }

    public enum SituacaoDto : ushort
    {
        Recebidos = 1,
        EmAberto = 1 << 1,
        Vencidos = 1 << 2,
        Substituidos = 1 << 3,
        /// <summary>
        /// Equals 10: EmAberto (2) ORed with Substituidos (8).
        /// </summary>
        VencimentoProrrogado = EmAberto | Substituidos
    }
}
