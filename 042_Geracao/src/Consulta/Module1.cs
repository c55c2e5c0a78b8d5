/*
 * Defines plain data shapes that Json.NET fills from JSON payment, billing, statement, token and
 * company-record replies, or writes back out as request bodies. Nearly every type is a set of
 * public fields with no behaviour beyond constructors. Json.NET binds each JSON key to a field of
 * the same name, and JsonProperty attributes cover keys that cannot be, or are not, C# names.
 * Nested classes mirror nested JSON objects and List fields mirror JSON arrays, so one top-level
 * type can describe a whole reply. The types in the Consulta namespace, and the BaseCLI classes
 * they extend, start each string as empty text and build each nested object and list in their
 * constructors; the other types leave them null until the JSON supplies them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// Token reply: the string fields stay null and the long fields read 0 when their keys are missing,
/// so a 0 in expires_in cannot be told apart from an absent key.
/// </summary>
public class DadosConsultaTokenSantander
{
    public string access_token;
    public long expires_in;
    public string token_type;

    /// <summary>
    /// The JSON key contains hyphens, which a C# identifier cannot, so the attribute binds it to
    /// notBeforePolicy; Json.NET ignores unmatched keys by default, so without the attribute this
    /// value would be dropped with no error.
    /// </summary>
    [JsonProperty("not-before-policy")]
    public long notBeforePolicy;

    public string sessionstate;
    public string scope;
}

/// <summary>
/// Each field is typed ValueType, so it can hold any boxed struct, such as an int, long or decimal,
/// and must be unboxed to its exact runtime type before arithmetic: unboxing a boxed long as int
/// throws InvalidCastException. With no attributes, each field binds to a key spelled as its name,
/// underscore included.
/// </summary>
public class DadosConsultaWorkspaceSantander_Pageable
{
    public ValueType _limit;
    public ValueType _offset;
    public ValueType _pageNumber;
    public ValueType _pageElements;
    public ValueType _totalPages;
    public ValueType _totalElements;
}

public class DadosWorkspaceSantander_BillingCovenants
{
    public string code;
}

/// <summary>
/// The attributes bind the JSON keys branch and number to these fields, so renaming the fields
/// leaves the binding unchanged; the attribute text, not the field name, decides the key.
/// </summary>
public class DadosWorkspaceSantander_PaymentsAccount
{
    [JsonProperty("branch")]
    public string numeroAgencia;

    [JsonProperty("number")]
    public string numeroConta;
}

/// <summary>
/// One workspace entry: identity, status, dates and the webhook URL as text, then nested covenant
/// and account objects, then boolean flags. Any flag absent from the JSON reads false, the same as
/// an explicit false.
/// </summary>
public class DadosConsultaWorkspaceSantander_Content
{
    public string id;
    public string status;
    public string type;
    public string description;
    public string creationDate;
    public string webhookURL;

    /// <summary>
    /// No constructor builds this list, so an absent key or a JSON null leaves covenants null
    /// rather than empty, and a foreach over it throws NullReferenceException.
    /// </summary>
    [JsonProperty("covenants")]
    public List<DadosWorkspaceSantander_BillingCovenants> covenants;

    [JsonProperty("mainDebitAccount")]
    public DadosWorkspaceSantander_PaymentsAccount mainDebitAccount;

    public bool pixPaymentsActive;
    public bool bankTransferPaymentsActive;
    public bool barCodePaymentsActive;
    public bool bankSlipPaymentsActive;
    public bool bankSlipAvailableActive;
    public bool taxesByFieldPaymentsActive;
    public bool vehicleTaxesPaymentsActive;
    public bool smartTransfersActive;
    public bool bankSlipAvailableWebhookActive;
    public bool bankSlipBillingWebhookActive;
    public bool pixBillingWebhookActive;
}

/// <summary>
/// Accepts the entry list under either of two keys: content binds to the field directly, and
/// _content goes through the set-only ContentAlias, which writes the same field. When a payload
/// carries both, Json.NET applies them in document order, so the later key replaces the earlier
/// list.
/// </summary>
public class DadosConsultaWorkspaceSantander
{
    [JsonProperty("content")]
    public List<DadosConsultaWorkspaceSantander_Content> content;

    [JsonProperty("_content")]
    public List<DadosConsultaWorkspaceSantander_Content> ContentAlias
    {
        set => content = value;
    }
}

public class DadosConsultaCobrancaDownloadBoletoSantander
{
    public string payerDocumentNumber;
}

/// <summary>
/// Amounts and dates arrive as strings, so sums or comparisons need an explicit parse with a fixed
/// culture. Example: decimal.Parse("10.50") under a culture whose decimal mark is a comma treats
/// the dot as a group mark and yields 1050.
/// </summary>
public class DadosConsultaCobrancaBoletoSantander_Settlement
{
    public string settlementDescription;
    public string settlementDate;
    public string receivingBankCode;
    public string receivingBranch;
    public string settlementInterestValue;
    public string settlementOtherValues;
    public string settlementDeductionValue;
    public string settlementDiscountValue;
    public string settlementValue;
    public string settlementIofValue;
    public string settlementCreditDate;
    public string settlementCreditedValue;
    public string settlementDutyValue;
}

/// <summary>
/// Kept as text in the same way as the settlement entries, so the same parsing rule applies to
/// writeOffValue and writeOffDutyValue.
/// </summary>
public class DadosConsultaCobrancaBoletoSantander_WriteOff
{
    public string writeOffDescription;
    public string writeOffDate;
    public string writeOffValue;
    public string writeOffDutyValue;
}

/// <summary>
/// Slip lookup result; with no constructor, settlementData and writeOffData are null, not empty,
/// when the JSON omits them, and every value, including the amounts, is text.
/// </summary>
public class DadosConsultaCobrancaBoletoSantander
{
    public string returnCode;
    public string documentNumber;
    public string beneficiaryCode;
    public string bankNumber;
    public string clientNumber;
    public string dueDate;
    public string nominalValue;
    public string issueDate;
    public string participantCode;
    public string status;
    public string statusComplement;
    public string interestValue;
    public string discountValue;
    public string deductionValue;
    public string paidValue;
    public List<DadosConsultaCobrancaBoletoSantander_Settlement> settlementData;
    public List<DadosConsultaCobrancaBoletoSantander_WriteOff> writeOffData;
}

/// <summary>
/// Paging counts arrive as strings; using totalPages as a loop bound needs int.Parse or
/// int.TryParse, and a missing key leaves it null, which int.Parse rejects with
/// ArgumentNullException.
/// </summary>
public class DadosConsultaExtratoSantander_Pageable
{
    public string totalPages;
    public string totalRecords;
}

public class DadosConsultaExtratoSantander_Content
{
    public string creditDebitType;
    public string transactionName;
    public string historicComplement;
    public string amount;
    public string transactionDate;
}

/// <summary>
/// With no attributes, these fields bind only to keys named _pageable and _content; Json.NET's
/// fallback match ignores letter case but not the underscore. Unlike the workspace reply, no alias
/// accepts the key without it.
/// </summary>
public class DadosConsultaExtratoSantander
{
    public DadosConsultaExtratoSantander_Pageable _pageable;
    public List<DadosConsultaExtratoSantander_Content> _content;
}

public class DadosConsultaPagamentoSantanderBoleto_DebitAccount
{
    public string branch;
    public string number;
}

/// <summary>
/// One shape serves payer, beneficiary, finalPayer and finalBeneficiary in the payment lookup
/// reply, so a field added here appears in all four nested objects.
/// </summary>
public class DadosConsultaPagamentoSantanderBoleto_Pessoa
{
    public string name;
    public string documentType;
    public string documentNumber;
}

/// <summary>
/// min, max and payed are text; comparing a paid amount against the bounds needs all three parsed
/// the same way first.
/// </summary>
public class DadosConsultaPagamentoSantanderBoleto_PartialPayment
{
    public string min;
    public string max;
    public string payed;
}

/// <summary>
/// Field-for-field the same as the transfer transaction shape, while the other transaction shape
/// adds endToEnd, yet each is a separate type, so a change to one does not reach the others.
/// </summary>
public class DadosConsultaPagamentoSantanderBoleto_Transaction
{
    public string value;
    public string code;
    public string date;
}

/// <summary>
/// Every nested part is null when its key is absent, so reading payment.transaction.code throws
/// NullReferenceException when the reply has no transaction object; payment.transaction?.code
/// yields null instead.
/// </summary>
public class DadosConsultaPagamentoSantanderBoleto
{
    public string id;
    public string workspaceId;
    public string code;
    public string documentKind;
    public string documentKindCode;
    public string status;
    public string rejectReason;
    public string rejectCode;
    public string dueDate;
    public string accountingDate;
    public string nominalValue;
    public string deductedValue;
    public string addedValue;
    public string totalValue;
    public string paymentValue;
    public DadosConsultaPagamentoSantanderBoleto_DebitAccount debitAccount;
    public DadosConsultaPagamentoSantanderBoleto_Pessoa payer;
    public DadosConsultaPagamentoSantanderBoleto_Pessoa beneficiary;
    public DadosConsultaPagamentoSantanderBoleto_Pessoa finalPayer;
    public DadosConsultaPagamentoSantanderBoleto_Pessoa finalBeneficiary;
    public DadosConsultaPagamentoSantanderBoleto_PartialPayment partialPayment;
    public DadosConsultaPagamentoSantanderBoleto_Transaction transaction;
}

public class DadosConsultaPagamentoSantanderTed_SourceAccount
{
    public string bankCode;
    public string branchCode;
    public string accountNumber;
    public string typeAccount;
}

/// <summary>
/// bankCode and ispbCode are both strings, so any leading zeros the JSON text carries survive,
/// which a numeric field would lose: "001" stays "001" rather than becoming 1.
/// </summary>
public class DadosConsultaPagamentoSantanderTed_DestinationAccount
{
    public string bankCode;
    public string ispbCode;
    public string branchCode;
    public string accountNumber;
    public string typeAccount;
    public string legalEntityIdentifier;
    public string documentIdentifierNumber;
    public string name;
    public string purpose;
    public string purposeCode;
}

public class DadosConsultaPagamentoSantanderTed_Transaction
{
    public string value;
    public string code;
    public string date;
}

/// <summary>
/// Transfer lookup reply; transferValue is text and the three nested accounts and transaction stay
/// null when absent.
/// </summary>
public class DadosConsultaPagamentoSantanderTed
{
    public string id;
    public string workspaceId;
    public string status;
    public string rejectReason;
    public string destinationType;
    public string transferValue;
    public DadosConsultaPagamentoSantanderTed_SourceAccount sourceAccount;
    public DadosConsultaPagamentoSantanderTed_DestinationAccount destinationAccount;
    public DadosConsultaPagamentoSantanderTed_Transaction transaction;
}

public class DadosConsultaPagamentoSantanderPix_DebitAccount
{
    public string branch;
    public string number;
}

public class DadosConsultaPagamentoSantanderPix_Payer
{
    public string documentNumber;
    public string documentType;
    public string name;
}

/// <summary>
/// Beneficiary account and owner document together; all eight values are text and start null.
/// </summary>
public class DadosConsultaPagamentoSantanderPix_Beneficiary
{
    public string bankCode;
    public string ispb;
    public string branch;
    public string number;
    public string type;
    public string documentNumber;
    public string documentType;
    public string name;
}

public class DadosConsultaPagamentoSantanderPix_Transaction
{
    public string value;
    public string code;
    public string date;
    public string endToEnd;
}

/// <summary>
/// Holds nominalValue, totalValue and paymentValue as separate strings; none is derived from the
/// others here.
/// </summary>
public class DadosConsultaPagamentoSantanderPix
{
    public string id;
    public string workspaceId;
    public string status;
    public string remittanceInformation;
    public string nominalValue;
    public string totalValue;
    public string paymentValue;
    public DadosConsultaPagamentoSantanderPix_DebitAccount debitAccount;
    public DadosConsultaPagamentoSantanderPix_Payer payer;
    public DadosConsultaPagamentoSantanderPix_Beneficiary beneficiary;
    public DadosConsultaPagamentoSantanderPix_Transaction transaction;
}

/// <summary>
/// Request body: every numeric field is a long defaulting to 0, so a field the caller never sets is
/// still written as 0 under Json.NET's default settings, and nomePersonalizado is written as null
/// unless assigned.
/// </summary>
public class DadosEnvioConsultaCobrancaEspecificaBradesco
{
    public long contaProduto;
    public long controleCpfCnpjUsuario;
    public long cpfCnpjUsuario;
    public long filialCnpjUsuario;
    public long idProduto;
    public long nossoNumero;
    public long seqTitulo;
    public long status;
    public string nomePersonalizado;
}

/// <summary>
/// Response with many int, long and decimal fields: a JSON null or a non-numeric string in any of
/// them makes Json.NET throw during deserialization, while a missing key leaves 0. A number too
/// large for int, such as 3000000000 in an int field, also fails conversion.
/// </summary>
public class DadosRetornoConsultaCobrancaEspecificaBradesco
{
    public string aceite;
    public long acessEsc;
    public int ageCentr;
    public int ageProc;
    public int agenDepos;
    public int agenOper;
    public int agencCred;
    public string baiCedente;
    public string baiSacado;
    public string base64;
    public int bcoCentr;
    public int bcoDepos;
    public int bcoProc;
    public string cebp;
    public int cense;
    public int cepEndCed;
    public int cepSacado;
    public int cepSacador;
    public int cepcCedente;
    /// <summary>
    /// Typed string, unlike cepcCedente and cepcSacador beside it, so this key accepts text while
    /// those two need numbers.
    /// </summary>
    public string cepcSacado;
    public int cepcSacador;
    public string cidCedente;
    public string cidSacado;
    public string cidSacador;
    public int cip;
    public long cnpjCpfCedente;
    public long cnpjSacado;
    public long cnpjSacador;
    public int codBaixa;
    public string codBarras;
    public int codComisPerm;
    public int codInscrProt;
    public string codMensagem;
    public int codStatus;
    public int codValDe1;
    public int codValDe2;
    public int codValDe3;
    public int codValMul;
    public string comEndCed;
    public string corige35;
    public long ctaCred;
    public int ctpoVencto;
    public string ctrlPartic;
    public string dataCartor;
    public string dataDesc1;
    public string dataDesc2;
    public string dataDesc3;
    public string dataEmis;
    public int dataImpressao;
    public string dataInstr;
    public string dataLimitePgt;
    public string dataMulta;
    public string dataPedSus;
    public string dataPerm;
    public string dataReg;
    public string dataSust;
    public string dataVencto;
    public string dataVenctoBol;
    public string debitoAuto;
    public string descBaixa;
    public string descrDesc1;
    public string descrDesc2;
    public string descrDesc3;
    public string descrEspec;
    public string descrMoeda;
    public string descrMulta;
    public long despCart;
    public int diasComisPerm;
    public int diasJuros;
    public int diasMulta;
    public int diasProt;
    public string digCred;
    public int dtBaixa;
    public int dtPagto;
    public string endCedente;
    public string endSacado;
    public string endSacador;
    public string enderecoEma;
    public string especDocto;
    public string especMoeda;
    public string exibeLinDig;
    public int horaImpressao;
    public long identTitDda;
    public string indBoletoDda;
    public string indParcelaPrin;
    public string indTitParceld;
    public string informacoesChavePix;
    public string linhaDig;
    public string mensagem;
    public string nomeCedente;
    public string nomeSacado;
    public string nomeSacador;
    public string nroEndCed;
    public string numCartor;
    public string numProtoc;
    public int oriProt;
    public string permitePgtoParcial;
    public long qmoedaComisPerm;
    public int qtdDiasDecurPrz;
    public int qtdPagto;
    public int qtdeCas;
    public int qtdeCasDe1;
    public int qtdeCasDe2;
    public int qtdeCasDe3;
    public int qtdeCasMul;
    public long qtdeMoeda;
    public int qtdePgtoParcial;
    public int razCredt;
    public string schavePix;
    public string semvQrcode;
    public string sfiller;
    public string snumero;
    public string status;
    public string tipEndo;
    public string ufCedente;
    public string ufSacado;
    public string ufSacador;
    /// <summary>
    /// decimal keeps values such as 0.1 exactly, which double cannot: 0.1m + 0.2m equals 0.3m,
    /// while 0.1 + 0.2 in double does not equal 0.3.
    /// </summary>
    public decimal valAbat;
    public decimal valDesc1;
    public decimal valDesc2;
    public decimal valDesc3;
    public decimal valMoeda;
    public decimal valMulta;
    public decimal valPerm;
    public decimal valorIof;
    public decimal valorMoedaBol;
    public decimal vlrPagto;
}

/// <summary>
/// status and tipo are bytes, so only 0 to 255 fit; a JSON 256 fails conversion, and a missing key
/// reads 0, which looks like an explicit 0. data stays text.
/// </summary>
public class DadosConsultaPagamentoWS
{
    public int id;
    public string nome;
    public string mensagem;
    public string documento;
    public string data;
    public decimal valor;
    public byte status;
    public byte tipo;
}

/// <summary>
/// The constructor sets every field to empty text, so a key absent from the JSON leaves "" instead
/// of null; an explicit JSON null still overwrites it with null.
/// </summary>
public class DadosIndividuaisBoletoBaseCLI
{
    public string numero_nosso_numero;
    public string data_vencimento;
    public string valor_titulo;

    /// <summary>
    /// Example: deserializing {"valor_titulo":"10"} gives numero_nosso_numero == "" and
    /// data_vencimento == "", with only valor_titulo filled.
    /// </summary>
    public DadosIndividuaisBoletoBaseCLI()
    {
        this.numero_nosso_numero = "";
        this.data_vencimento = "";
        this.valor_titulo = "";
    }
}

public class DadosTipoPessoaBaseCLI
{
    public string codigo_tipo_pessoa;

    public DadosTipoPessoaBaseCLI() => this.codigo_tipo_pessoa = "";
}

public class DadosPessoaBaseCLI
{
    public string nome_pessoa;
    public string nome_fantasia;

    public DadosPessoaBaseCLI()
    {
        this.nome_pessoa = "";
        this.nome_fantasia = "";
    }
}

public class DadosEnderecoBaseCLI
{
    public string nome_logradouro;
    public string nome_bairro;
    public string nome_cidade;
    public string sigla_UF;
    public string numero_CEP;

    public DadosEnderecoBaseCLI()
    {
        this.nome_logradouro = "";
        this.nome_bairro = "";
        this.nome_cidade = "";
        this.sigla_UF = "";
        this.numero_CEP = "";
    }
}

public class DadosInstrucaoBaseCLI
{
    public bool dia_util;
}

/// <summary>
/// Base of DadosBoletoCLI; this constructor runs before the derived one, so these five strings are
/// already "" when the derived fields are set up.
/// </summary>
public class DadosBoletoBaseCLI
{
    public string tipo_boleto;
    public string codigo_carteira;
    public string valor_total_titulo;
    public string codigo_especie;
    public string data_emissao;

    public DadosBoletoBaseCLI()
    {
        this.tipo_boleto = "";
        this.codigo_carteira = "";
        this.valor_total_titulo = "";
        this.codigo_especie = "";
        this.data_emissao = "";
    }
}

public class DadosBeneficiarioBaseCLI
{
    public string id_beneficiario;

    public DadosBeneficiarioBaseCLI() => this.id_beneficiario = "";
}

public class DadosCobrancaItauBaseCLI
{
    public string etapa_processo_boleto;

    public DadosCobrancaItauBaseCLI() => this.etapa_processo_boleto = "";
}

namespace Consulta
{
    /// <summary>
    /// Both flags start false and stay false for a missing key, so absence reads as not permitted.
    /// </summary>
    public class DadosAcoesPermitidasCLI
    {
        public bool emitir_segunda_via;
        public bool comandar_instrucao_alterar_dados_cobranca;
    }

    public class DadosCampoCLI
    {
        public string campo;
        public string mensagem;
        public string valor;

        public DadosCampoCLI()
        {
            this.campo = "";
            this.mensagem = "";
            this.valor = "";
        }
    }

    /// <summary>
    /// Besides its own dates and reasons, the write-off block carries a code, a message and a
    /// per-field entry list like the discount block.
    /// </summary>
    public class DadosBaixaCLI
    {
        public string codigo;
        public string mensagem;
        public List<DadosCampoCLI> campos;
        public string codigo_motivo_boleto_cobranca_baixado;
        public string indicador_dia_util_baixa;
        public string data_hora_inclusao_alteracao_baixa;
        public string codigo_usuario_inclusao_alteracao;
        public string data_inclusao_alteracao_baixa;
        public string motivo_baixa;

        public DadosBaixaCLI()
        {
            this.codigo = "";
            this.mensagem = "";
            this.codigo_motivo_boleto_cobranca_baixado = "";
            this.indicador_dia_util_baixa = "";
            this.data_hora_inclusao_alteracao_baixa = "";
            this.codigo_usuario_inclusao_alteracao = "";
            this.data_inclusao_alteracao_baixa = "";
            this.motivo_baixa = "";
            // Starting with an empty list means Count is 0 rather than a NullReferenceException
            // when no entries arrive; Json.NET's default handling adds the JSON items to this
            // existing list, and since it starts empty it ends up holding exactly those items.
            this.campos = new List<DadosCampoCLI>();
        }
    }

    public class DadosDetalheCLI
    {
        public string descricao;
        public string conteudo_anterior;
        public string conteudo_atual;

        public DadosDetalheCLI()
        {
            this.descricao = "";
            this.conteudo_anterior = "";
            this.conteudo_atual = "";
        }
    }

    /// <summary>
    /// One history entry: the change as previous and current text, with the detail list built empty
    /// so it can be iterated even when no details arrive.
    /// </summary>
    public class DadosHistoricoCLI
    {
        public string data;
        public string operacao;
        public string conteudo_anterior;
        public string conteudo_atual;
        public string motivo;
        public string comandado_por;
        public List<DadosDetalheCLI> detalhe;

        public DadosHistoricoCLI()
        {
            this.data = "";
            this.operacao = "";
            this.conteudo_anterior = "";
            this.conteudo_atual = "";
            this.motivo = "";
            this.comandado_por = "";
            this.detalhe = new List<DadosDetalheCLI>();
        }
    }

    /// <summary>
    /// All fifteen fields are strings and the constructor sets each to empty text, amounts
    /// included, so valor_pago_total_cobranca and the other value fields need parsing before use.
    /// </summary>
    public class DadosPagamentoCLI
    {
        public string
            codigo_instituicao_financeira_pagamento,
            codigo_identificador_sistema_pagamento_brasileiro,
            numero_agencia_recebedora,
            codigo_canal_pagamento_boleto_cobranca,
            codigo_meio_pagamento_boleto_cobranca,
            valor_pago_total_cobranca,
            valor_pago_desconto_cobranca,
            valor_pago_multa_cobranca,
            valor_pago_juro_cobranca,
            valor_pago_abatimento_cobranca,
            valor_pagamento_imposto_sobre_operacao_financeira,
            data_hora_inclusao_pagamento,
            data_inclusao_pagamento,
            descricao_meio_pagamento,
            descricao_canal_pagamento;

        public DadosPagamentoCLI()
        {
            this.codigo_instituicao_financeira_pagamento = "";
            this.codigo_identificador_sistema_pagamento_brasileiro = "";
            this.numero_agencia_recebedora = "";
            this.codigo_canal_pagamento_boleto_cobranca = "";
            this.codigo_meio_pagamento_boleto_cobranca = "";
            this.valor_pago_total_cobranca = "";
            this.valor_pago_desconto_cobranca = "";
            this.valor_pago_multa_cobranca = "";
            this.valor_pago_juro_cobranca = "";
            this.valor_pago_abatimento_cobranca = "";
            this.valor_pagamento_imposto_sobre_operacao_financeira = "";
            this.data_hora_inclusao_pagamento = "";
            this.data_inclusao_pagamento = "";
            this.descricao_meio_pagamento = "";
            this.descricao_canal_pagamento = "";
        }
    }

    /// <summary>
    /// codigo_tipo_autorizacao is an int left at 0, while the four bound fields start empty; each
    /// bound comes as both a value and a percentage, both as text.
    /// </summary>
    public class DadosRecebimentoDivergenteCLI
    {
        public int codigo_tipo_autorizacao;
        public string valor_minimo;
        public string percentual_minimo;
        public string valor_maximo;
        public string percentual_maximo;

        public DadosRecebimentoDivergenteCLI()
        {
            this.valor_minimo = "";
            this.percentual_minimo = "";
            this.valor_maximo = "";
            this.percentual_maximo = "";
        }
    }

    public class DadosDescontoDetalhadoCLI
    {
        public int quantidade_dias_desconto;
        public string valor_desconto;
        public string percentual_desconto;

        public DadosDescontoDetalhadoCLI()
        {
            this.valor_desconto = "";
            this.percentual_desconto = "";
        }
    }

    /// <summary>
    /// The descontos list and the code, message and campos trio all start built or empty, so the
    /// block can be read without null checks after construction.
    /// </summary>
    public class DadosDescontoCLI
    {
        public string codigo_tipo_desconto;
        public List<DadosDescontoDetalhadoCLI> descontos;

        public string
            codigo,
            mensagem;

        public List<DadosCampoCLI> campos;

        public DadosDescontoCLI()
        {
            this.codigo_tipo_desconto = "";
            this.codigo = "";
            this.mensagem = "";
            this.descontos = new List<DadosDescontoDetalhadoCLI>();
            this.campos = new List<DadosCampoCLI>();
        }
    }

    /// <summary>
    /// quantidade_dias_multa starts at 0 and the type code and amounts start empty, so an unfilled
    /// fine block reads as zero days and blank values.
    /// </summary>
    public class DadosMultaCLI
    {
        public string codigo_tipo_multa;
        public int quantidade_dias_multa;

        public string
            valor_multa,
            percentual_multa;

        public DadosMultaCLI()
        {
            this.codigo_tipo_multa = "";
            this.valor_multa = "";
            this.percentual_multa = "";
        }
    }

    /// <summary>
    /// Same layout as the fine block plus data_juros; every string starts empty and the day count
    /// at 0.
    /// </summary>
    public class DadosJurosCLI
    {
        public string codigo_tipo_juros;
        public int quantidade_dias_juros;

        public string
            valor_juros,
            percentual_juros,
            data_juros;

        public DadosJurosCLI()
        {
            this.codigo_tipo_juros = "";
            this.valor_juros = "";
            this.percentual_juros = "";
            this.data_juros = "";
        }
    }

    public class DadosMensagemCLI
    {
        public string mensagem;

        public DadosMensagemCLI() => this.mensagem = "";
    }

    /// <summary>
    /// The base constructor first clears the three inherited fields, then this one sets its own
    /// eleven strings to empty text and builds mensagens_cobranca.
    /// </summary>
    public class DadosIndividuaisBoletoCLI : DadosIndividuaisBoletoBaseCLI
    {
        public string
            id_boleto_individual,
            status_boleto,
            situacao_geral_boleto,
            status_vencimento,
            mensagem_status_retorno,
            dac_titulo,
            texto_seu_numero,
            codigo_barras,
            numero_linha_digitavel,
            data_limite_pagamento;

        public List<DadosMensagemCLI> mensagens_cobranca;
        public string texto_uso_beneficiario;

        public DadosIndividuaisBoletoCLI()
        {
            this.id_boleto_individual = "";
            this.status_boleto = "";
            this.situacao_geral_boleto = "";
            this.status_vencimento = "";
            this.mensagem_status_retorno = "";
            this.dac_titulo = "";
            this.texto_seu_numero = "";
            this.codigo_barras = "";
            this.numero_linha_digitavel = "";
            this.data_limite_pagamento = "";
            this.texto_uso_beneficiario = "";
            this.mensagens_cobranca = new List<DadosMensagemCLI>();
        }
    }

    /// <summary>
    /// The base constructor clears nome_pessoa and nome_fantasia before this one builds
    /// tipo_pessoa, so a new person has no null members.
    /// </summary>
    public class DadosPessoaCLI : DadosPessoaBaseCLI
    {
        public DadosTipoPessoaCLI tipo_pessoa;

        public DadosPessoaCLI() => this.tipo_pessoa = new DadosTipoPessoaCLI();
    }

    /// <summary>
    /// Both nested parts are built up front; exclusao_sacador_avalista starts false.
    /// </summary>
    public class DadosSacadorAvalistaCLI
    {
        public DadosPessoaCLI pessoa;
        public DadosEnderecoBaseCLI endereco;
        public bool exclusao_sacador_avalista;

        public DadosSacadorAvalistaCLI()
        {
            this.pessoa = new DadosPessoaCLI();
            this.endereco = new DadosEnderecoBaseCLI();
        }
    }

    /// <summary>
    /// pessoa and endereco are built in the constructor, so nested fields such as
    /// pagador.endereco.numero_CEP read "" rather than throwing when the JSON omits the address.
    /// </summary>
    public class DadosPagadorCLI
    {
        public string id_pagador;
        public DadosPessoaCLI pessoa;
        public DadosEnderecoBaseCLI endereco;

        public string
            texto_endereco_email,
            numero_ddd,
            numero_telefone,
            data_hora_inclusao_alteracao;

        public DadosPagadorCLI()
        {
            this.id_pagador = "";
            this.texto_endereco_email = "";
            this.numero_ddd = "";
            this.numero_telefone = "";
            this.data_hora_inclusao_alteracao = "";
            this.pessoa = new DadosPessoaCLI();
            this.endereco = new DadosEnderecoBaseCLI();
        }
    }

    /// <summary>
    /// Both counts are ints with no constructor, so they read 0 until set.
    /// </summary>
    public class DadosNegativacaoCLI
    {
        public int
            codigo_tipo_negativacao,
            quantidade_dias_negativacao;
    }

    /// <summary>
    /// protesto_falimentar starts false and both counts 0.
    /// </summary>
    public class DadosProtestoCLI
    {
        public int
            codigo_tipo_protesto,
            quantidade_dias_protesto;

        public bool protesto_falimentar;
    }

    /// <summary>
    /// Main slip record: nine nested objects and five lists are built in the constructor, six
    /// strings start empty, and quantidade_parcelas, codigo_tipo_vencimento,
    /// quantidade_maximo_parcial, pagamento_parcial and desconto_expresso keep 0 or false.
    /// </summary>
    public class DadosBoletoCLI : DadosBoletoBaseCLI
    {
        public string
            descricao_instrumento_cobranca,
            forma_envio;

        public int quantidade_parcelas;
        public DadosProtestoCLI protesto;
        public DadosNegativacaoCLI negativacao;
        public List<DadosInstrucaoCLI> instrucao_cobranca;
        public DadosPagadorCLI pagador;
        public DadosSacadorAvalistaCLI sacador_avalista;
        public int codigo_tipo_vencimento;
        public List<DadosIndividuaisBoletoCLI> dados_individuais_boleto;
        public string
            descricao_especie,
            codigo_aceite;

        public bool pagamento_parcial;
        public int quantidade_maximo_parcial;
        public string valor_abatimento;
        public DadosJurosCLI juros;
        public DadosMultaCLI multa;
        public DadosDescontoCLI desconto;
        public List<DadosMensagemCLI> mensagens_cobranca;
        public DadosRecebimentoDivergenteCLI recebimento_divergente;
        public bool desconto_expresso;
        public string texto_uso_beneficiario;
        public List<DadosPagamentoCLI> pagamentos_cobranca;
        public List<DadosHistoricoCLI> historico;
        public DadosBaixaCLI baixa;

        /// <summary>
        /// Because each nested object exists up front, Json.NET's default handling fills it in
        /// place: a JSON pagador holding only id_pagador still leaves pagador.pessoa and
        /// pagador.endereco built with empty strings. An explicit null for a member replaces the
        /// built object with null.
        /// </summary>
        public DadosBoletoCLI()
        {
            this.descricao_instrumento_cobranca = "";
            this.forma_envio = "";
            this.descricao_especie = "";
            this.codigo_aceite = "";
            this.valor_abatimento = "";
            this.texto_uso_beneficiario = "";
            this.protesto = new DadosProtestoCLI();
            this.negativacao = new DadosNegativacaoCLI();
            this.pagador = new DadosPagadorCLI();
            this.sacador_avalista = new DadosSacadorAvalistaCLI();
            this.juros = new DadosJurosCLI();
            this.multa = new DadosMultaCLI();
            this.desconto = new DadosDescontoCLI();
            this.recebimento_divergente = new DadosRecebimentoDivergenteCLI();
            this.baixa = new DadosBaixaCLI();
            this.instrucao_cobranca = new List<DadosInstrucaoCLI>();
            this.dados_individuais_boleto = new List<DadosIndividuaisBoletoCLI>();
            this.mensagens_cobranca = new List<DadosMensagemCLI>();
            this.pagamentos_cobranca = new List<DadosPagamentoCLI>();
            this.historico = new List<DadosHistoricoCLI>();
        }
    }

    /// <summary>
    /// The four link strings start empty, so a link the reply omits reads "" rather than null.
    /// </summary>
    public class DadosLinkCLI
    {
        public string
            first,
            last,
            previous,
            next;

        public DadosLinkCLI()
        {
            this.first = "";
            this.last = "";
            this.previous = "";
            this.next = "";
        }
    }

    /// <summary>
    /// The four counts are ints starting at 0, and links is built so that pagination.links.next can
    /// be read on a fresh instance.
    /// </summary>
    public class DadosPaginacaoCLI
    {
        public int
            page,
            total_pages,
            total_elements,
            page_size;

        public DadosLinkCLI links;

        public DadosPaginacaoCLI() => this.links = new DadosLinkCLI();
    }

    /// <summary>
    /// Top-level reply: the data list and the pagination block are built in the constructor, so a
    /// reply holding only one of them still leaves the other readable.
    /// </summary>
    public class DadosConsultaCobrancaItauCLI
    {
        public List<DadosDetalhadoCLI> data;
        public DadosPaginacaoCLI pagination;

        public DadosConsultaCobrancaItauCLI()
        {
            this.data = new List<DadosDetalhadoCLI>();
            this.pagination = new DadosPaginacaoCLI();
        }
    }
}

/// <summary>
/// No constructor here, unlike the Consulta types, so absent string keys stay null; the int and
/// decimal fields read 0 when absent and make Json.NET throw on a JSON null.
/// </summary>
public class DadosConsultaCobrancaBancoBrasilCLI
{
    public string
        numeroBoletoBB,
        dataRegistro,
        dataVencimento,
        estadoTituloCobranca,
        dataMovimento,
        dataCredito,
        carteiraConvenio,
        variacaoCarteiraConvenio;

    public int
        codigoEstadoTituloCobranca,
        contrato;

    public decimal
        valorOriginal,
        valorAtual,
        valorPago;
}

/// <summary>
/// indicadorContinuidade and proximoIndice arrive beside the batch; boletos is null, not empty,
/// when the key is absent.
/// </summary>
public class DadosConsultaCobrancaLoteBancoBrasilCLI
{
    public string indicadorContinuidade;
    public int quantidadeRegistros;
    public int proximoIndice;
    public List<DadosConsultaCobrancaBancoBrasilCLI> boletos;
}

/// <summary>
/// desconto, acrescimos and valor are decimals that read 0 when absent, while vencimento stays
/// text.
/// </summary>
public class DadosConsultaBoletoWS
{
    public int id;
    public string codigoDeBarras;
    public string linhaDigitavel;
    public decimal
        desconto,
        acrescimos,
        valor;

    public string vencimento;
}

public class DadosAtividadeNet
{
    public string text;
    public string code;
}

/// <summary>
/// Each entry pairs a role text with a name; both are null when absent.
/// </summary>
public class DadosQuadroSocioAdministrador
{
    public string qual;
    public string nome;
}

/// <summary>
/// Every field except atividade_principal, atividades_secundarias and qsa is a string,
/// capital_social included, so numeric use needs parsing; the three lists are null when their keys
/// are absent.
/// </summary>
public class DadosReceitaWSNet
{
    public List<DadosAtividadeNet> atividade_principal;
    public string data_situacao;
    public string complemento;
    public string tipo;
    public string nome;
    public string uf;
    public string telefone;
    public string email;
    public List<DadosAtividadeNet> atividades_secundarias;
    public List<DadosQuadroSocioAdministrador> qsa;
    public string situacao;
    public string bairro;
    public string logradouro;
    public string numero;
    public string cep;
    public string municipio;
    public string porte;
    public string abertura;
    public string natureza_juridica;
    public string cnpj;
    public string ultima_atualizacao;
    public string status;
    public string fantasia;
    public string efr;
    public string motivo_situacao;
    public string situacao_especial;
    public string data_situacao_especial;
    public string capital_social;
}
