/*
 * Describes the result of a payment query: one header with the debit account, date, total and
 * status, plus a list of paid items and a list of returns. The constructors turn every string into
 * "" and every list into an empty list. An object read from JSON that lacks some keys therefore
 * still exposes empty values instead of nulls. Amounts here are double, not decimal.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosConsultaPagamentoBancoBrasilBoleto_PagamentoCLI
{
    public string codigo;
    public string nossoDocumento;
    public string seuDocumento;

    /// <summary>
    /// Beneficiary, payer and guarantor each use the same trio of fields: a numeric person type, a
    /// numeric document and a name. An absent party leaves 0, 0 and "".
    /// </summary>
    public long tipoPessoaBeneficiario;
    public long documentoBeneficiario;
    public string nomeBeneficiario;

    public long tipoPessoaPagador;
    public long documentoPagador;
    public string nomePagador;

    public long tipoPessoaAvalista;
    public long documentoAvalista;
    public string nomeAvalista;

    /// <summary>
    /// Dates are kept as strings and are not parsed here.
    /// </summary>
    public string dataVencimento;
    public string dataAgendamento;
    public double valorNominal;
    public double valorMoraMulta;
    public double valorDesconto;

    public string texto;

    public DadosConsultaPagamentoBancoBrasilBoleto_PagamentoCLI()
    {
        tipoPessoaBeneficiario = 0;
        documentoBeneficiario = 0;

        tipoPessoaPagador = 0;
        documentoPagador = 0;

        tipoPessoaAvalista = 0;
        documentoAvalista = 0;

        valorNominal = 0;
        valorMoraMulta = 0;
        valorDesconto = 0;

        codigo = "";
        nossoDocumento = "";
        seuDocumento = "";
        nomeBeneficiario = "";
        nomePagador = "";
        nomeAvalista = "";
        dataVencimento = "";
        dataAgendamento = "";
        texto = "";
    }
}

public class DadosConsultaPagamentoBancoBrasilBoleto_DevolucaoCLI
{
    /// <summary>
    /// The reason code is a double in this class, while the matching class in the transfer query
    /// file uses long.
    /// </summary>
    public double codigoMotivo;
    public string dataDevolucao;
    public double valorDevolucao;
    public DadosConsultaPagamentoBancoBrasilBoleto_DevolucaoCLI()
    {
        codigoMotivo = 0;
        valorDevolucao = 0;
        dataDevolucao = "";
    }
}

public class DadosConsultaPagamentoBancoBrasilBoletoCLI
{
    public string estadoPagamento;

    public long id;
    public long tipoCredito;
    public long agenciaDebito;
    public long contaCorrenteDebito;
    public string digitoVerificadorContaCorrenteDebito;
    public long inicioCartaoCredito;
    public long fimCartaoCredito;

    public string dataPagamento;
    public double valorPagamento;
    /// <summary>
    /// Stored as double, although the similar field in the transfer query class is a long.
    /// </summary>
    public double documentoDebito;
    public string codigoAutenticacaoPagamento;

    /// <summary>
    /// Both lists start empty, so a query with no items or no returns yields Count 0 rather than
    /// null.
    /// </summary>
    public List<DadosConsultaPagamentoBancoBrasilBoleto_PagamentoCLI> listaPagamentos;
    public List<DadosConsultaPagamentoBancoBrasilBoleto_DevolucaoCLI> listaDevolucao;

    public DadosConsultaPagamentoBancoBrasilBoletoCLI()
    {
        id = 0;
        tipoCredito = 0;
        agenciaDebito = 0;
        contaCorrenteDebito = 0;
        inicioCartaoCredito = 0;
        fimCartaoCredito = 0;

        valorPagamento = 0;
        documentoDebito = 0;

        estadoPagamento = "";
        digitoVerificadorContaCorrenteDebito = "";
        dataPagamento = "";
        codigoAutenticacaoPagamento = "";

        listaPagamentos = new List<DadosConsultaPagamentoBancoBrasilBoleto_PagamentoCLI>();
        listaDevolucao = new List<DadosConsultaPagamentoBancoBrasilBoleto_DevolucaoCLI>();
    }
}
