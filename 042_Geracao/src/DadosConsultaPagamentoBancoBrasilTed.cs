/*
 * Describes the result of a transfer query: a header with the debit account, status, date, total
 * and several text codes, plus a list of credited destinations and a list of returns. The
 * constructors replace every null with 0, "" or an empty list. The reason code and debit document
 * are longs here, while the similarly named fields in the other payment query file are doubles.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosConsultaPagamentoBancoBrasilTed_PagamentoCLI
{
    public string numeroCOMPE;
    public string numeroISPB;
    public long agenciaCredito;
    public long contaCorrenteCredito;
    public string digitoVerificadorContaCorrente;
    public string numeroContaCredito;
    public long tipoBeneficiario;
    public long cpfCnpjBeneficiario;

    public string nomeBeneficiario;

    /// <summary>
    /// A long, so leading zeros in the source value are not kept.
    /// </summary>
    public long documentoCredito;

    public string texto;

    public DadosConsultaPagamentoBancoBrasilTed_PagamentoCLI()
    {
        numeroCOMPE = "";
        numeroISPB = "";
        agenciaCredito = 0;
        contaCorrenteCredito = 0;
        tipoBeneficiario = 0;
        cpfCnpjBeneficiario = 0;
        documentoCredito = 0;

        digitoVerificadorContaCorrente = "";
        numeroContaCredito = "";
        nomeBeneficiario = "";
        texto = "";
    }
}

public class DadosConsultaPagamentoBancoBrasilTed_DevolucaoCLI
{
    /// <summary>
    /// A long, unlike the double used for the same field in the other payment query file.
    /// </summary>
    public long codigoMotivo;
    public string dataDevolucao;
    public double valorDevolucao;
    public DadosConsultaPagamentoBancoBrasilTed_DevolucaoCLI()
    {
        codigoMotivo = 0;
        valorDevolucao = 0;
        dataDevolucao = "";
    }
}

public class DadosConsultaPagamentoBancoBrasilTedCLI
{
    public long id;
    public string estadoPagamento;

    public long tipoCredito;
    public long agenciaDebito;
    public long contaCorrenteDebito;
    public string digitoVerificadorContaCorrente;
    public long inicioCartaoCredito;
    public long fimCartaoCredito;

    /// <summary>
    /// The date stays a string, and the amount is a double rather than a decimal.
    /// </summary>
    public string dataPagamento;
    public double valorPagamento;
    public long documentoDebito;
    public string codigoAutenticacaoPagamento;
    /// <summary>
    /// These three codes are strings that default to "", so an absent value reads as empty, not as
    /// null.
    /// </summary>
    public string numeroDepositoJudicial;
    public string codigoFinalidadeDOC;
    public string codigoFinalidadeTED;

    /// <summary>
    /// Both lists start empty and fill through Newtonsoft.Json when the keys are present.
    /// </summary>
    public List<DadosConsultaPagamentoBancoBrasilTed_PagamentoCLI> listaPagamentos;
    public List<DadosConsultaPagamentoBancoBrasilTed_DevolucaoCLI> listaDevolucao;

    public DadosConsultaPagamentoBancoBrasilTedCLI()
    {
        id = 0;
        tipoCredito = 0;
        agenciaDebito = 0;
        contaCorrenteDebito = 0;
        inicioCartaoCredito = 0;
        fimCartaoCredito = 0;
        documentoDebito = 0;

        valorPagamento = 0;

        estadoPagamento = "";
        digitoVerificadorContaCorrente = "";
        dataPagamento = "";
        codigoAutenticacaoPagamento = "";
        numeroDepositoJudicial = "";
        codigoFinalidadeDOC = "";
        codigoFinalidadeTED = "";

        listaPagamentos = new List<DadosConsultaPagamentoBancoBrasilTed_PagamentoCLI>();
        listaDevolucao = new List<DadosConsultaPagamentoBancoBrasilTed_DevolucaoCLI>();

    }
}
