/*
 * Describes a batch of document payments. It has a header with the request number, contract and
 * debit account, plus a list of items, each with a bar-code string, a date, amounts and numeric
 * party documents. Constructors set numbers to 0 and strings to "", and start the list empty. A
 * batch built in code can then be filled item by item without null checks.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosPagamentoBancoBrasilBoletoCLI
{
    public string numeroCodigoBarras;
    public long numeroDocumentoDebito;
    /// <summary>
    /// The payment date is an int, not a DateTime or string, so it is written as digits.
    /// </summary>
    public int dataPagamento;
    public double valorPagamento;
    public string descricaoPagamento;
    public string codigoSeuDocumento;
    public string codigoNossoDocumento;
    public double valorNominal;
    public double valorDesconto;
    public double valorMoraMulta;
    /// <summary>
    /// The payer type is a long, while the beneficiary and guarantor types are ints, so copying one
    /// into another may need a cast.
    /// </summary>
    public long codigoTipoPagador;
    public long documentoPagador;
    public int codigoTipoBeneficiario;
    public long documentoBeneficiario;
    public int codigoTipoAvalista;
    public long documentoAvalista;

    public DadosPagamentoBancoBrasilBoletoCLI()
    {
        numeroDocumentoDebito = 0;
        dataPagamento = 0;
        codigoTipoPagador = 0;
        documentoPagador = 0;
        codigoTipoBeneficiario = 0;
        documentoBeneficiario = 0;
        codigoTipoAvalista = 0;
        documentoAvalista = 0;
        valorPagamento = 0;
        valorNominal = 0;
        valorDesconto = 0;
        valorMoraMulta = 0;

        numeroCodigoBarras = "";
        descricaoPagamento = "";
        codigoSeuDocumento = "";
        codigoNossoDocumento = "";
    }
}

public class DadosPagamentoBancoBrasilLoteBoletoCLI
{
    public long numeroRequisicao;
    public long codigoContrato;
    public long numeroAgenciaDebito;
    public long numeroContaCorrenteDebito;
    public string digitoVerificadorContaCorrenteDebito;
    /// <summary>
    /// Starts empty; add one item per payment before serializing.
    /// </summary>
    public List<DadosPagamentoBancoBrasilBoletoCLI> lancamentos;

    public DadosPagamentoBancoBrasilLoteBoletoCLI()
    {
        numeroRequisicao = 0;
        codigoContrato = 0;
        numeroAgenciaDebito = 0;
        numeroContaCorrenteDebito = 0;
        digitoVerificadorContaCorrenteDebito = "";
        lancamentos = new List<DadosPagamentoBancoBrasilBoletoCLI>();
    }
}
