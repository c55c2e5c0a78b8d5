/*
 * Payment means of a payment form, stored as ushort and numbered 0 to 18 with no gaps.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento
{
    public enum MeioPagamentoFormaPagamentoDto : ushort
    {
        /// <summary>
        /// Nenhum (0) is also the value of any field of this type that is never set, since
        /// default(enum) is 0.
        /// </summary>
        Nenhum = 0,
        Dinheiro = 1,
        Cheque = 2,
        CartaoCredito = 3,
        CartaoDebito = 4,
        CreditoLoja = 5,
        ValeAlimentacao = 6,
        ValeRefeicao = 7,
        ValePresente = 8,
        ValeCombustivel = 9,
        DuplicataMercantil = 10,
        BoletoBancario = 11,
        DepositoBancario = 12,
        Pix = 13,
        TransferenciaBancaria = 14,
        Cashback = 15,
        SemPagamento = 16,
        Outros = 17,
        PagamentoPosterior = 18
    }
}
