/*
 * Payment means as ushort values 0 through 18. PagamentoPosterior is declared before Outros but
 * numbered above it, so Enum.GetValues, which sorts by value, yields Outros first.
 */
namespace Radar.API.Model.Empresarial.Dados.FormaPagamento {
    public enum MeioPagamentoFormaPagamento : ushort {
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
        PagamentoPosterior = 18,
        Outros = 17
    }
}
