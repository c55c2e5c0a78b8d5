/*
 * Declares three independent response shapes: a transfer query, a single document payment query,
 * and an instant payment query with nested payer and receiver objects. None of these classes has a
 * constructor. Every string and nested object is therefore null and every number is 0 unless JSON
 * supplies the key. Money uses decimal, except the instant payment amount, which is a string.
 */
using Newtonsoft.Json;

public class DadosConsultaPagamentoBradescoTedCLI
{
    
    /// <summary>
    /// Banks, agencies and document parts are ints, and account values are longs. Any leading zeros
    /// in the source are dropped on reading.
    /// </summary>
    public int agenciaDestinatario;
    public int agenciaRemetente;
    public int bancoDestinatario;
    public int bancoRemetente;
    public string chaveUnicaTed;
    public int cnpjOuCpfDestinatario;
    public int cnpjOuCpfRemetente;
    public long contaDestinatario;
    public long contaRemetenteComDigito;
    public int digitoCnpjOuCpfDestinatario;
    public int digitoCnpjOuCpfRemetente;
    public int filialCnpjDestinatario;
    public int filialCnpjDoRemetente;
    public string nomeClienteDestinatario;
    public string nomedoClienteRemetente;
    public string statusMensagem;
    public decimal valorDaTransferencia;

    /// <summary>
    /// Return and error fields sit in the same class as the transfer data, so a single object can
    /// carry either a result or an error description.
    /// </summary>
    public int codigoDaDevolucao;
    public string descricaoDaDevolucao;
    public int codigoRetorno;
    public int codigoErro;
    public string codigoMensagem;
    public string mensagem;
}

public class DadosConsultaPagamentoEspecificoBradescoBoletoCLI
{
    public int status;
    public string transacao;
    public string mensagem;
    public string causa;
    public int situacaoPagamento;
    public string transactionId;
    public string numeroProtocolo;
    /// <summary>
    /// Dates and the transaction time are ints, so they are read as digit patterns, not as DateTime
    /// values.
    /// </summary>
    public int dataInclTit;
    public string segLinhaExtr;
    public decimal valorPagamento;
    public int dataVencimento;
    public string digitavel1;
    public string digitavel2;
    public int motNaoEfet;
    public string descrMotivo;
    public int codBancoDestino;
    public string nomeBancoDestino;
    public string icdentTitloDda;
    public string nomeFantasiaBeneficiario;
    public long ccnpjCdentCobr;
    public string isacdrAvalsOutro;
    public long ccnpjSacdrAvals;
    public int instRecebedora;
    public string isacdo;
    public long ccgcCpfSacdo;
    /// <summary>
    /// The value fields below are decimals kept separately from one another. Nothing here checks
    /// that they add up to valorLiquidoTitulo.
    /// </summary>
    public decimal valorTituloOritem;
    public decimal valorDescontoTitulo;
    public decimal vabtmtTitloCalcd;
    public decimal valorBonusTitulo;
    public decimal valorMultaTitulo;
    public decimal valorJurosTitulo;
    public decimal valorLiquidoTitulo;
    public int horaTransacao;
    public string nomeInstituicaoRecebedora;
    public long cnpjCpfCtoPgto;
}

public class DadosConsultaPagamentoBradescoPixCLI_Pagador
{
    public string cpfCnpj;
    public string agencia;
    public string conta;
    public string tipoConta;
}

public class DadosConsultaPagamentoBradescoPixCLI_Recebedor
{
    public string cpfCnpj;
    public string chavePix;
    public string tipoChave;
    public string ispb;
    public string agencia;
    public string conta;
    public string tipoConta;
    public string nomeFavorecido;

    public string banco;
}
public class DadosConsultaPagamentoBradescoPixCLI
{
    public string motivo;
    /// <summary>
    /// Amounts and dates in this class are strings, so arithmetic on valor needs parsing first.
    /// </summary>
    public string valor;
    public string e2e;
    public string idTransacao;
    public string descricao;
    public string dataCriacao;
    public string dataEfetivacao;
 
    public string status;
    
    /// <summary>
    /// Both nested objects are null when their keys are missing, so read pagador.cpfCnpj only after
    /// a null check.
    /// </summary>
    public DadosConsultaPagamentoBradescoPixCLI_Pagador pagador;
    public DadosConsultaPagamentoBradescoPixCLI_Recebedor recebedor;
}
