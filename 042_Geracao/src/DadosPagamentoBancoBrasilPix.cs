/*
 * Describes a batch of instant payments. A header gives the request, contract, payment type and
 * debit account, and a list of transfers follows. Each transfer sets its destination either
 * through institution codes, agency, account and digit, or through phone, email, CPF, CNPJ or a
 * random identifier, with a kind code in formaIdentificacao. Constructors set numbers to 0 and
 * strings to "", so unused options serialize as zeros or empty strings rather than being left out.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosPagamentoBancoBrasilPixCLI
{
    public string numeroCOMPE;
    public string numeroISPB;
    public long tipoConta;
    public long agencia;
    public long conta;
    public string digitoVerificadorConta;
    public string contaPagamento;
    /// <summary>
    /// A long here, while the query class stores the same name as a string.
    /// </summary>
    public long formaIdentificacao;
    public long dddTelefone;
    public long telefone;
    /// <summary>
    /// Held as longs, so leading zeros are lost. For example, a CPF "01234567890" becomes
    /// 1234567890.
    /// </summary>
    public long cpf;
    public long cnpj;
    public string identificacaoAleatoria;
    /// <summary>
    /// The date is a long written as digits, and valor is a double.
    /// </summary>
    public long data;
    public double valor;
    public long documentoDebito;
    public long documentoCredito;
    public string descricaoPagamento;
    public string descricaoPagamentoInstantaneo;
    public string email;

    public DadosPagamentoBancoBrasilPixCLI()
    {
        data = 0;
        valor = 0;
        documentoDebito = 0;
        documentoCredito = 0;
        formaIdentificacao = 0;
        dddTelefone = 0;
        telefone = 0;
        cpf = 0;
        cnpj = 0;

        numeroCOMPE = "";
        numeroISPB = "";
        tipoConta = 0;
        agencia = 0;
        conta = 0;
        descricaoPagamento = "";
        descricaoPagamentoInstantaneo = "";
        email = "";
        identificacaoAleatoria = "";
        digitoVerificadorConta = "";
        contaPagamento = "";
    }
}

public class DadosPagamentoBancoBrasilLotePixCLI
{
    public long numeroRequisicao;
    public long numeroContrato;
    public long tipoPagamento;
    public long agenciaDebito;
    public long contaCorrenteDebito;
    public string digitoVerificadorContaCorrente;
    /// <summary>
    /// Starts empty; each added item is one transfer in the batch.
    /// </summary>
    public List<DadosPagamentoBancoBrasilPixCLI> listaTransferencias;

    public DadosPagamentoBancoBrasilLotePixCLI()
    {
        numeroRequisicao = 0;
        numeroContrato = 0;
        agenciaDebito = 0;
        contaCorrenteDebito = 0;
        tipoPagamento = 0;
        digitoVerificadorContaCorrente = "";

        listaTransferencias = new List<DadosPagamentoBancoBrasilPixCLI>();
    }
}
