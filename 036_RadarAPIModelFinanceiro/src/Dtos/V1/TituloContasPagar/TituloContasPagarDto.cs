/*
 * Two ushort enums: date kinds numbered 0 to 3, and situation values built as bit flags, some
 * combining others.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar
{
    public enum TipoDataDto : ushort
    {
        Emissao = 0,
        Vencimento = 1,
        Entrada = 2,
        Baixa = 3
    }

    public enum SituacaoDto : ushort
    {
        Pagos = 1,
        EmAberto = 1 << 1,
        Vencidos = 1 << 2,
        Substituidos = 1 << 3,
        VencimentoProrrogado = EmAberto | Substituidos,
        /// <summary>
        /// Equals 20: Vencidos (4) ORed with the separate bit 16.
        /// </summary>
        PagamentoAgendado = Vencidos | 1 << 4
    }
}
