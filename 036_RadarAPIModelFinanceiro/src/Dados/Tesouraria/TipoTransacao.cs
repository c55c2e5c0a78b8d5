/*
 * Treasury transaction kinds. After the explicit values 2 and 3, members count upward implicitly,
 * so AdiantamentoDeCliente is 4, ReembolsoDeDuplicatas is 20 and
 * TransferenciaDeAdiantamentoAFornecedor is 42, while 1 has no name. Names shared with
 * TipoTransacaoDto carry the same numbers there, so casting keeps the name.
 */
namespace Radar.API.Model.Financeiro.Dados.Tesouraria;
public enum TipoTransacao : ushort
{
    Nenhum,
    PagamentoDeTitulos = 2,
    RecebimentoDeTitulos = 3,
    AdiantamentoDeCliente,
    AdiantamentoAFornecedor,
    Transferencia,
    AplicacaoResgate,
    PagamentosDiversos,
    DespesaBancaria,
    TarifasBancarias,
    DespesaDeCobranca,
    DespesaDeCartorio,
    IOF,
    IRRF,
    CPMF,
    AdiantamentoDeViagens,
    Depositos,
    Juros,
    AdiantamentosDiversos,
    ReembolsoDeDuplicatas,
    RecebimentosDiversos,
    AdiantamentoARepresentantes,
    RecebimentoViaECF,
    TransferenciaEntreFiliais,
    RendimentosDeAplicacao,
    AdiantamentoAFuncionarios,
    Emprestimos,
    DuplicatasDescontadas,
    OutrasSaidas,
    OutrasEntradas,
    DevolucaoDeCheques,
    ContraOrdemDePagamento,
    AdiantamentoASocios,
    SubstituicaoDeChequesDeTerceiros,
    TransferenciaContaCorrente,
    TransferenciaContaVinculada,
    EstornoDeCreditosPorDevolucao,
    PrestacaoDeContas,
    TransferenciaDeAdiantamentoDeCliente,
    EstornoDeDebitosPorDevolucao,
    TransferenciaDeCreditosPorDevolucao,
    TransferenciaDeAdiantamentoAFornecedor,
    /// <summary>
    /// The values jump to 44 here, leaving 43 unnamed. TipoTransacao_Nenhum follows as 45, not 0
    /// like Nenhum.
    /// </summary>
    TransferenciaDeDebitosPorDevolucao = 44,
    TipoTransacao_Nenhum,
}
