/*
 * Describes a batch of transfers: a header with the request, contract, payment type and debit
 * account, plus a list of transfer items. In each item the agency, account and purpose code are
 * typed as ValueType, so any boxed struct such as an int or a long can be stored there.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosPagamentoBancoBrasilTedCLI
{
    /// <summary>
    /// The constructor sets only some fields. numeroISPB, digitoVerificadorContaCorrente and the
    /// three ValueType fields stay null unless they are assigned.
    /// </summary>
    public string numeroCOMPE;
    public string numeroISPB;
    /// <summary>
    /// ValueType accepts any boxed struct. For example, assigning 1234 stores a boxed int, and
    /// reading it back needs a cast to the exact boxed type.
    /// </summary>
    public ValueType agenciaCredito;
    public ValueType contaCorrenteCredito;
    public string digitoVerificadorContaCorrente;
    public string contaPagamentoCredito;
    public long cpfBeneficiario;
    public long cnpjBeneficiario;
    public long dataTransferencia;
    public double valorTransferencia;
    public ValueType codigoFinalidadeTED;
    public long documentoDebito;
    public long documentoCredito;
    public string descricaoTransferencia;

    public DadosPagamentoBancoBrasilTedCLI()
    {
        numeroCOMPE = "";
        cpfBeneficiario = 0;
        cnpjBeneficiario = 0;
        dataTransferencia = 0;
        documentoDebito = 0;
        documentoCredito = 0;
        valorTransferencia = 0;

        contaPagamentoCredito = "";
        descricaoTransferencia = "";
    }

}

public class DadosPagamentoBancoBrasilLoteTedCLI
{
    public long numeroRequisicao;
    public long numeroContratoPagamento;
    public long tipoPagamento;
    public long agenciaDebito;
    public long contaCorrenteDebito;
    public string digitoVerificadorContaCorrente;
    public List<DadosPagamentoBancoBrasilTedCLI> listaTransferencias;

    public DadosPagamentoBancoBrasilLoteTedCLI()
    {
        numeroRequisicao = 0;
        numeroContratoPagamento = 0;
        agenciaDebito = 0;
        contaCorrenteDebito = 0;
        tipoPagamento = 0;
        digitoVerificadorContaCorrente = "";

        // Starts empty; each added item is one transfer.
        listaTransferencias = new List<DadosPagamentoBancoBrasilTedCLI>();
    }
}
