/*
 * Treasury transaction kinds exposed by the DTO, with the same numbers as the same names in
 * TipoTransacao. After AdiantamentoDeCliente = 4 the values run on implicitly, so
 * AdiantamentosDiversos is 19.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;
public enum TipoTransacaoDto : ushort
{
    Nenhum,
    AdiantamentoDeCliente = 4,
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
    /// <summary>
    /// The values restart at 21, skipping 20. OutrasSaidas = 29 later skips 27 and 28 in the same
    /// way.
    /// </summary>
    RecebimentosDiversos = 21,
    AdiantamentoARepresentantes,
    RecebimentoViaECF,
    TransferenciaEntreFiliais,
    RendimentosDeAplicacao,
    AdiantamentoAFuncionarios,
    OutrasSaidas = 29,
    OutrasEntradas,
    DevolucaoDeCheques,
    ContraOrdemDePagamento,
    AdiantamentoASocios,
    SubstituicaoDeChequesDeTerceiros,
    TransferenciaContaCorrente,
    TransferenciaContaVinculada
}
