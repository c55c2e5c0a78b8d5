/*
 * Describes the result of a payment query whose items each hold a credit destination. A
 * destination is given by institution codes, agency, account and check digit, or by a
 * payment-account string, alongside beneficiary data and contact fields. Every constructor sets
 * numbers to 0, strings to "" and the list to empty. This differs from the other query classes in
 * two ways: dataPagamento is a long, and the occurrence count is a double.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

public class DadosConsultaPagamentoBancoBrasilPix_DetalhamentoCLI
{
    public string numeroCOMPE;
    public string numeroISPB;
    public long agenciaCredito;
    public long contaCorrenteCredito;
    public string digitoVerificadorContaCorrente;
    public string numeroContaPagamentoCredito;
    /// <summary>
    /// tipoBeneficiario and cpfCnpjBeneficiario are longs, so a document number loses any leading
    /// zeros. For example, "01234567000189" is stored as 1234567000189.
    /// </summary>
    public long tipoBeneficiario;
    public long cpfCnpjBeneficiario;

    public string nomeBeneficiario;

    public long documentoCredito;
    public string descricaoPagamentoInstantaneo;
    public long tipoConta;
    /// <summary>
    /// formaIdentificacao is a string here, while the matching field in the outgoing payment class
    /// is a long. Copying between the two needs a conversion.
    /// </summary>
    public string formaIdentificacao;

    //DADO CONTATO
    public long dddTelefone;
    /// <summary>
    /// Phone parts are numbers, so leading zeros are lost in the same way as for documents.
    /// </summary>
    public long telefone;
    public string email;
    public string identificacaoAleatoria;
    public string textoPix;

    public DadosConsultaPagamentoBancoBrasilPix_DetalhamentoCLI()
    {
        numeroCOMPE = "";
        numeroISPB = "";
        agenciaCredito = 0;
        contaCorrenteCredito = 0;
        tipoBeneficiario = 0;
        cpfCnpjBeneficiario = 0;
        documentoCredito = 0;
        tipoConta = 0;

        dddTelefone = 0;
        telefone = 0;

        descricaoPagamentoInstantaneo = "";
        digitoVerificadorContaCorrente = "";
        numeroContaPagamentoCredito = "";
        nomeBeneficiario = "";
        formaIdentificacao = "";
        email = "";
        identificacaoAleatoria = "";
        textoPix = "";
    }
}

public class DadosConsultaPagamentoBancoBrasilPixCLI
{
    public string estadoPagamento;

    public long id;
    public long tipoCredito;
    public long agenciaDebito;
    public long contaDebito;
    public string digitoContaDebito;
    public long numeroCartaoInicio;
    public long numeroCartaoFim;
    public long requisicaoPagamento;
    public string arquivoPagamento;

    public string descricaoPagamento;
    /// <summary>
    /// The date is a long here, unlike the string dates in the other payment query classes, so it
    /// has to be read as digits rather than as text.
    /// </summary>
    public long dataPagamento;
    public double valorPagamento;
    public long numeroDocumentoDebito;



    /// <summary>
    /// A count stored as a double, which can carry fractional values that a count does not need.
    /// </summary>
    public double quantidadeOcorrenciaPix;


    /// <summary>
    /// Starts empty. An object built by deserialization with no list key still iterates as zero
    /// items.
    /// </summary>
    public List<DadosConsultaPagamentoBancoBrasilPix_DetalhamentoCLI> listaPix;

    public DadosConsultaPagamentoBancoBrasilPixCLI()
    {
        id = 0;
        tipoCredito = 0;
        agenciaDebito = 0;
        contaDebito = 0;
        numeroCartaoInicio = 0;
        numeroCartaoFim = 0;
        requisicaoPagamento = 0;
        dataPagamento = 0;
        numeroDocumentoDebito = 0;

        valorPagamento = 0;
        quantidadeOcorrenciaPix = 0;

        estadoPagamento = "";
        digitoContaDebito = "";
        arquivoPagamento = "";
        descricaoPagamento = "";

        listaPix = new List<DadosConsultaPagamentoBancoBrasilPix_DetalhamentoCLI>();
    }



}
